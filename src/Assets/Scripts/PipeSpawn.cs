using UnityEngine;

public class PipeSpawn : MonoBehaviour
{
    public float spawnrate = 3;
    private float backsprate = 11;
    public float offset = 5;

    public GameObject pipe;
    private float timer =0;

    private float backtime = 0;
    
    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        // One pipe appears immediately; later ones follow every spawnrate seconds.
        spawnpipe();
    }

    void spawnpipe()
    {
        // With offset 5 and the spawner at y = 0, pipes appear between -5 and 5.
        float lowestpos = transform.position.y - offset;
        float highestpos = transform.position.y + offset;

        Instantiate(pipe, new Vector3 (transform.position.x, Random.Range(lowestpos, highestpos),0), transform.rotation);

    }

    // Update is called once per frame
    void Update()
    {
        if (timer < spawnrate)
        {
            timer = timer + Time.deltaTime;
        } else {
            spawnpipe();
            // Resetting to 0 drops the overshoot, so each gap is at least spawnrate plus one
            // frame.
            timer = 0;
        }
    }
}
