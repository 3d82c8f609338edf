using UnityEngine;

/// <summary>
/// Enemy behavior class, that defines movement, reaction to killing, etc
/// </summary>
[RequireComponent(typeof(Rigidbody2D))]
public class EnemyControl : MonoBehaviour
{
    /// <summary>
    /// Enemy move speed
    /// </summary>
    public float walkSpeed = 1.0f;

    public GameObject deathParticles;
    public AudioClip[] deathSounds;

    Vector3 startPosition;
    Rigidbody2D body;

    void Awake()
    {
        // Local position is stored so Reset returns the enemy to the same spot relative to its
        // parent, even if the parent has moved.
        startPosition = transform.localPosition;
        body = GetComponent<Rigidbody2D>();
    }

    /// <summary>
    /// Enemy respawning at its start position
    /// </summary>
    public void Reset()
    {
        transform.localPosition = startPosition;
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Do all needed things when someone kills the enemy
    /// </summary>
    public void OnKilled()
    {
        if (deathParticles != null)
        {
            GameObject g = Instantiate(deathParticles,
                                        transform.position,
                                        Quaternion.identity);
            // Particles follow the enemy's parent and are destroyed after two seconds.
            g.transform.parent = transform.parent;
            Destroy(g, 2.0f);
        }

        if (deathSounds != null && deathSounds.Length > 0)
        {
            SoundManager.PlaySfx(deathSounds[Random.Range(0,
                                deathSounds.Length)], 1.0f);
        }
            
        // The enemy is deactivated rather than destroyed, so Reset can bring it back.
        gameObject.SetActive(false);
        GameManager.Game.KillsMade++;
    }

    void FixedUpdate()
    {
        // Only the x component is overwritten, so gravity and any vertical velocity stay under
        // physics control while the enemy walks steadily left.
        Vector3 v = body.velocity;
        v.x = -walkSpeed;
        body.velocity = v;
    }
}
