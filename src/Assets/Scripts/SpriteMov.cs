using UnityEngine;

public class SpriteMov : MonoBehaviour
{
    PlayerMove pv = new PlayerMove();

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // PlayerMove.Start must already have set rb; zero vertical speed keeps the last tilt.
        if (PlayerMove.rb.linearVelocity.y < 0)
        {
            transform.localRotation = Quaternion.Euler(0,0,-25);
        } else if (PlayerMove.rb.linearVelocity.y > 0)
        {
            transform.localRotation = Quaternion.Euler(0,0,25);
        }
    }
}
