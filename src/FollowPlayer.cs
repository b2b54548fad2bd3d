using UnityEngine;

public class FollowPlayer : MonoBehaviour
{
    public GameObject player;
    private Vector3 CamOffset = new Vector3(0.0f, 5.0f, -7.0f);
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    private void LateUpdate()
    {
        // Offset is world-space, so the camera stays 5 up and 7 behind on world axes and does not
        // turn with the car.
        transform.position = player.transform.position + CamOffset;
    }
}
