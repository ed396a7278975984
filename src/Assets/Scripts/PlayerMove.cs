/*
 * Makes the bird jump on Space while alive, rotating three flap sounds, and keeps a background
 * clip looping; any collision plays the death sound, shows game over and stops further flaps.
 */
using UnityEngine;

public class PlayerMove : MonoBehaviour
{
    /// <summary>
    /// Static, so SpriteMov reads the body without a reference; it is set in Start.
    /// </summary>
    public static Rigidbody2D rb;
    public float flappower;

    public LogicControl logic;

    public AudioSource flap1;
    public AudioSource flap2;
    public AudioSource flap3;
    public int flapnum = 0;

    public AudioSource death;
    public AudioSource sound;
    public bool birdlife = true;
    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        rb= GetComponent<Rigidbody2D>();
        logic = GameObject.FindGameObjectWithTag("Logic").GetComponent<LogicControl>();
    }

    // Update is called once per frame
    void Update()
    {
        if (!sound.isPlaying)
        {
            sound.Play();
        }
        if (Input.GetKeyDown(KeyCode.Space)==true && birdlife== true)
        {
            // Replaces the whole velocity, so each flap gives the same upward speed however fast
            // the bird was falling.
            rb.linearVelocity = Vector2.up * flappower;

            if (flapnum == 1)
            {
                flap1.Play();
            } else if (flapnum ==2 ) {
                flap2.Play();
            }else {
                flap3.Play();
                flapnum = 0;
            }
            flapnum = flapnum+1;
        }
    }
        private void OnCollisionEnter2D(Collision2D collision)
    {
        // Skips restarting the clip on repeated hits.
        if (!death.isPlaying)
        {
            death.Play();
        }
        logic.gameover();
        birdlife = false;
    }
}
