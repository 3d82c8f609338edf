// Does the engine's part: builds a small scene in code and sends the messages that the engine sends.
using System;
using UnityEngine;

// Adding these components runs their Awake, which sets GameManager.Game and SoundManager's shared
// audio source; both must exist before any message below reads or plays through them.
new GameObject("GameManager").AddComponent<GameManager>();
new GameObject("SoundManager").AddComponent<SoundManager>();
var player = new GameObject("Player") { tag = "Player" }.AddComponent<CircleCollider2D>();

var coin = new GameObject("Coin").AddComponent<Coin>();
coin.collectedSfx = new AudioClip { name = "coin-sfx" };
coin.particlesPrefab = new GameObject("CoinParticles");

var enemyObject = new GameObject("Enemy");
enemyObject.transform.localPosition = new Vector3(5, 0, 0);
var body = enemyObject.AddComponent<Rigidbody2D>();
var enemy = enemyObject.AddComponent<EnemyControl>();
enemy.deathParticles = new GameObject("DeathParticles");
enemy.deathSounds = new[] { new AudioClip { name = "death-sfx" } };

// Reads GameManager.Game on every call, so it depends on the GameManager created first.
void Show(string step) => Console.WriteLine($"{step}: coins {GameManager.Game.CoinsCollected}, "
    + $"kills {GameManager.Game.KillsMade}, coin active {coin.gameObject.activeSelf}, "
    + $"enemy active {enemyObject.activeSelf}, velocity {body.velocity}, "
    + $"position {enemyObject.transform.localPosition}");

coin.SendMessage("Start");
Show("Start");
// Passes the tagged player collider as the trigger's other collider, as a physics contact would.
coin.SendMessage("OnTriggerEnter2D", player);
Show("Player touches the coin");
enemy.SendMessage("FixedUpdate");
// One second of physics moves the enemy by its velocity.
enemyObject.transform.localPosition = new Vector3(5 + body.velocity.x, 0, 0);
Show("FixedUpdate and one second of physics");
enemy.OnKilled();
Show("Enemy killed");
// Both objects are reset and printed once more to show the state they return to.
coin.Reset();
enemy.Reset();
Show("Reset");
