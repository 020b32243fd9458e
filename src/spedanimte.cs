/*
 * Raises the Animator's playback speed in steps as time since Start passes, switching to the
 * matching field's value at 10, 30, 60 and 120 seconds.
 */
using UnityEngine;

public class spedanimte : MonoBehaviour
{
    private float elapsedTime;
    private Animator animator;

    [Header("Animation Speed Settings")] 
    public float speedAt10Sec = 3f;
    public float speedAt30Sec = 5f;
    public float speedAt60Sec = 7f;
    public float speedAt120Sec = 9f;

    void Start()
    {
        animator = GetComponent<Animator>();
    }

    void Update()
    {
        elapsedTime += Time.deltaTime;

        // Checked from the largest threshold down so the highest one reached wins; before 10
        // seconds the speed is left unchanged, and afterwards it is reapplied every frame.
        if (elapsedTime >= 120f)
        {
            animator.speed = speedAt120Sec;
        }
        else if (elapsedTime >= 60f)
        {
            animator.speed = speedAt60Sec;
        }
        else if (elapsedTime >= 30f)
        {
            animator.speed = speedAt30Sec;
        }
        else if (elapsedTime >= 10f)
        {
            animator.speed = speedAt10Sec;
        }
    }
}
