using UnityEngine;

public class PlayerController : MonoBehaviour
{
    float speed = 10.0f;
    float turnSpeed = 25.0f;
    float horizontalInput;
    float verticalInput;
    public string inputId;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // inputId picks the axis pair, e.g. "1" reads "Vertical1", so each player needs matching
        // axes defined.
        verticalInput = Input.GetAxis("Vertical" + inputId);
        horizontalInput = Input.GetAxis("Horizontal" + inputId);

        //Translates the cars forward
        transform.Translate(Vector3.forward * Time.deltaTime * speed * verticalInput);
        // Turning scales with the horizontal axis only, so the car can rotate while stopped.
        transform.Rotate(Vector3.up * Time.deltaTime * turnSpeed * horizontalInput);
    }
}
