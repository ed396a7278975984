using UnityEngine;

public class PipeMovement : MonoBehaviour
{
    public float speedineedthis;

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.position = transform.position + (Vector3.left * speedineedthis) * Time.deltaTime;

        // Pipes past x = -11 are destroyed so spawned pipes never accumulate.
        if(transform.position.x < -11)
        {
            Destroy(gameObject);
        }
    }




}
