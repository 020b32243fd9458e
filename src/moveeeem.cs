/*
 * Drives a gravity-free Rigidbody2D from vertical input only: Update samples the raw axis each
 * frame and FixedUpdate eases the stored velocity toward that direction times moveSpeed.
 */
using UnityEngine;

public class moveeeem : MonoBehaviour
{
    private Rigidbody2D rb;
    private Vector2 movementInput;
    private Vector2 currentVelocity;

    [Header("Movement Settings")]
    public float moveSpeed = 5f;
    public float acceleration = 15f;
    public float deceleration = 20f;

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        rb.gravityScale = 0f;
    }

    void Update()
{
    // Use vertical input only
    movementInput.y = Input.GetAxisRaw("Vertical");
    // The x component is never set and stays 0, so this leaves -1, 0 or 1 unchanged.
    movementInput = movementInput.normalized;
}

void FixedUpdate()
{
    Vector2 targetVelocity = movementInput * moveSpeed;

    // Held input eases by acceleration, released input by deceleration, so stopping is quicker by
    // default.
    float smoothingFactor = (movementInput.magnitude > 0) ? acceleration : deceleration;
    // With 15 and a 0.02 s step the factor is 0.3, closing 30% of the gap each step.
    currentVelocity = Vector2.Lerp(currentVelocity, targetVelocity, smoothingFactor * Time.fixedDeltaTime);

    rb.velocity = currentVelocity;
}
}
