using UnityEngine;

public class CamSwitch : MonoBehaviour
{
    public bool camCheck;

    public GameObject cam1;
    public GameObject cam2;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void camSwitch()
    {
        // GetKeyUp is true only on the release frame, so holding Space switches once, not every
        // frame.
        if (Input.GetKeyUp(KeyCode.Space))
        {
            // camCheck false means cam1 is live; each release flips both cameras and the flag
            // together.
            if (camCheck == false)
            {
                cam2.SetActive(true);
                cam1.SetActive(false);
                camCheck = true;
            }
            else
            {
                cam2.SetActive(false);
                cam1.SetActive(true);
                camCheck = false;
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        camSwitch();
    }
}
