using UnityEngine;

/// <summary>
/// Requires an object tagged "Logic" with a LogicControl when Start runs.
/// </summary>
public class DevilTrigger : MonoBehaviour
{
    public LogicControl logic;

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        logic=GameObject.FindGameObjectWithTag("Logic").GetComponent<LogicControl>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Only layer 3 colliders score, and each entry adds one point.
        if (collision.gameObject.layer==3)
        {
            logic.addscore();
        }
    }
}
