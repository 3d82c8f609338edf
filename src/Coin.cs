/*
 * A coin adds its value to the game's coin total when collected, plays optional particles, and
 * hides until Reset.
 */
using UnityEngine;

public class Coin : Collectable
{
    public GameObject particlesPrefab;
    public int value = 10;
    
    public override void Collected()
    {
        GameManager.Game.CoinsCollected += value;

        if (particlesPrefab != null)
        {
            var p = GameObject.Instantiate(particlesPrefab, transform.position,
                Quaternion.identity);
            p.transform.parent = transform.parent;
            GameObject.Destroy(p, 2f);
        }

        // Deactivating instead of destroying keeps the object so Reset can reactivate it.
        gameObject.SetActive(false);
    }

    public override void Reset()
    {
        gameObject.SetActive(true);
    }
}
