using UnityEngine;

public class Scrollquad : MonoBehaviour
{
    public float speed;
    [SerializeField] private Renderer bgrend;

    // Update is called once per frame
    void Update()
    {
        // The offset keeps growing for as long as this runs.
        bgrend.material.mainTextureOffset = bgrend.material.mainTextureOffset + new Vector2(speed * Time.deltaTime,0);
    }
}
