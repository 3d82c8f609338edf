/*
 * Checks coin pickup, enemy walking, and enemy kill counting against the stub engine. The
 * constructor runs again for each test, since xunit makes a new instance per test. Each time,
 * AddComponent sends Awake, which points GameManager.Game at a fresh manager with zero counts and
 * gives SoundManager its audio source.
 */
using UnityEngine;
using Xunit;

// One class: GameManager.Game is static and xunit runs classes side by side.
public class Tests
{
    public Tests()
    {
        new GameObject("GameManager").AddComponent<GameManager>();
        new GameObject("SoundManager").AddComponent<SoundManager>();
    }

    static Coin StartedCoin()
    {
        var coin = new GameObject("Coin").AddComponent<Coin>();
        // The stub's AddComponent sends only Awake, so Start has to be sent by hand.
        coin.SendMessage("Start");
        return coin;
    }

    [Fact]
    public void PlayerPicksCoinUpAndResetBringsItBack()
    {
        var coin = StartedCoin();
        var player = new GameObject("Player") { tag = "Player" }.AddComponent<CircleCollider2D>();
        // The collider goes in as the message value, and its object carries the Player tag that
        // the pickup test expects to count.
        coin.SendMessage("OnTriggerEnter2D", player);
        Assert.Equal(coin.value, GameManager.Game.CoinsCollected);
        Assert.False(coin.gameObject.activeSelf);
        coin.Reset();
        Assert.True(coin.gameObject.activeSelf);
    }

    [Fact]
    public void OtherObjectTouchingCoinChangesNothing()
    {
        var coin = StartedCoin();
        coin.SendMessage("OnTriggerEnter2D", new GameObject("Rock").AddComponent<CircleCollider2D>());
        Assert.Equal(0, GameManager.Game.CoinsCollected);
        Assert.True(coin.gameObject.activeSelf);
    }

    [Fact]
    public void StartMakesKinematicTriggerPickup()
    {
        var coin = StartedCoin();
        Assert.True(coin.GetComponent<Rigidbody2D>().isKinematic);
        Assert.True(coin.GetComponent<Collider2D>().isTrigger);
    }

    [Fact]
    public void EnemyWalksLeftAndKeepsFalling()
    {
        var body = new GameObject("Enemy").AddComponent<Rigidbody2D>();
        var enemy = body.gameObject.AddComponent<EnemyControl>();
        // The downward speed is set first so the test can check that FixedUpdate changes x to
        // -walkSpeed and leaves y at -3.
        body.velocity = new Vector2(0, -3);
        enemy.SendMessage("FixedUpdate");
        Assert.Equal(-enemy.walkSpeed, body.velocity.x);
        Assert.Equal(-3, body.velocity.y);
    }

    [Fact]
    public void KilledEnemyIsCountedAndResetRespawnsIt()
    {
        var enemyObject = new GameObject("Enemy");
        enemyObject.transform.localPosition = new Vector3(5, 1, 0);
        enemyObject.AddComponent<Rigidbody2D>();
        var enemy = enemyObject.AddComponent<EnemyControl>();
        enemy.OnKilled();
        Assert.Equal(1, GameManager.Game.KillsMade);
        Assert.False(enemyObject.activeSelf);
        // Moving the enemy away before Reset lets the check on x show that Reset brings it back to
        // 5.
        enemyObject.transform.localPosition = new Vector3(2, 1, 0);
        enemy.Reset();
        Assert.Equal(5, enemyObject.transform.localPosition.x);
        Assert.True(enemyObject.activeSelf);
    }
}
