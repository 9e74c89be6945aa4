// Example host: plays Unity's part for src/.
using System;
using UnityEngine;
using UnityEngine.UI;

// Runs a text-driven game loop in place of the engine. It builds a player and an enemy tagged
// Enemy. For each input line it sets the stubbed axes and click flag, then sends FixedUpdate to
// the player. It raises trigger enter or exit only when the overlap state changes, then sends
// Update to both objects and prints their state.
GameObject playerObject = new();
PlayerController player = playerObject.AddComponent<PlayerController>();
player.PC = true;
player._speed = 5;
player.left = new();
player.right = new();
player.up = new();
player.down = new() { enabled = true };
GameObject enemyObject = new() { tag = "Enemy" };
enemyObject.transform.position = new Vector3(2, 0, 0);
EnemyController enemy = enemyObject.AddComponent<EnemyController>();
enemy.health = 3;
enemy.speedSit = 5;
enemy.healthBar = new() { value = 3 };
Collider2D enemyCollider = enemyObject.AddComponent<Collider2D>();
enemyObject.SendMessage("Start");
bool inside = false;
while (Console.ReadLine() is string line)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // Each line must start with two numbers, horizontal then vertical, or parsing fails. For
    // example, "1 0 click" moves right and sets the click flag.
    Input.horizontal = float.Parse(words[0]);
    Input.vertical = float.Parse(words[1]);
    Input.mouse0Down = line.EndsWith("click");
    Time.deltaTime = Time.fixedDeltaTime;
    playerObject.SendMessage("FixedUpdate");
    Vector3 position = playerObject.transform.position, enemyPosition = enemyObject.transform.position;
    // Overlap is a box test of one unit on each axis. A player at (1.5, 0) is 0.5 from the enemy
    // at (2, 0), so it counts as inside.
    bool now = !enemyObject.destroyed && Math.Abs(position.x - enemyPosition.x) < 1 && Math.Abs(position.y - enemyPosition.y) < 1;
    if (now != inside)
        playerObject.SendMessage(now ? "OnTriggerEnter2D" : "OnTriggerExit2D", enemyCollider);
    inside = now;
    playerObject.SendMessage("Update");
    if (!enemyObject.destroyed)
        enemyObject.SendMessage("Update");
    string shown = player.left.enabled ? "left" : player.right.enabled ? "right" : player.up.enabled ? "up" : "down";
    Console.WriteLine($"player {position.x:0.##} {position.y:0.##} {shown}; " + (enemyObject.destroyed ? "enemy destroyed" : $"enemy {enemy.health} bar {enemy.healthBar.value:0.##}"));
}
