using UnityEngine;

public abstract class Collectable : MonoBehaviour
{
    public AudioClip collectedSfx;
    
    /// <summary>
    /// Subclasses must implement this method and handle it
    /// </summary>
    public abstract void Collected();
    
    /// <summary>
    /// Subclasses must implement this method and handle it
    /// </summary>
    public abstract void Reset();

    private void Start()
    {
        var rb = GetComponent<Rigidbody2D>();
        var collider = GetComponent<Collider2D>();

        // We add the Rigidbody/Collider to the gameobject
        // as a helper for inspector construction
        if (rb == null)
        {
            rb = gameObject.AddComponent<Rigidbody2D>();
        }

        if (collider == null)
        {
            collider = gameObject.AddComponent<CircleCollider2D>();
        }
        
        // Kinematic so gravity and collisions never move the pickup.
        rb.isKinematic = true;
        
        // Must be a trigger, otherwise OnTriggerEnter2D never fires and the pickup cannot be
        // collected.
        collider.isTrigger = true;
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            // Sound plays before Collected, which may deactivate this object.
            SoundManager.PlaySfx(collectedSfx, 1f);
            Collected();
        }
    }
}
