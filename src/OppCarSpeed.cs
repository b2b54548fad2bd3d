using UnityEngine;

public class OppCarSpeed : MonoBehaviour
{
    float oppSpeed = 10.0f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves along the car's own forward at 10 units per second, regardless of frame rate.
        transform.Translate(Vector3.forward * Time.deltaTime * oppSpeed);
        
    }
}
