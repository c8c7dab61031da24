// Plays the engine's part for the scripts: builds a scene, sends load and frame messages by name,
// enters the strafing state and fires the animation events, then prints what the scripts did.
using System;
using System.Reflection;
using DarkArtsStudios.ScreenshotCreator;
using JalriTec;
using UnityEngine;
using UnityEngine.UI;

Image bar = new GameObject("PlayerHealthBar").AddComponent<Image>();
GameObject player = new GameObject("Player");
Stats stats = player.AddComponent<Stats>();
player.AddComponent<Animator>();
Animations animations = player.AddComponent<Animations>();
DeviceBasedDisableObject disabler = player.AddComponent<DeviceBasedDisableObject>();
stats.PowerUpEffect = new GameObject("PowerUpEffect");
stats.LevelComplete = new GameObject("LevelComplete");
stats.PowerUpEffect.SetActive(false);
stats.LevelComplete.SetActive(false);
GameObject npc = new GameObject("NPC");
NPCScript npcScript = npc.AddComponent<NPCScript>();
Animator npcAnimator = npc.AddComponent<Animator>();

Send(disabler, "Awake");
Send(stats, "Start");
Send(animations, "Start");
Console.WriteLine($"Awake, Start: Stats took the scene's health bar: {stats.PlayerHealthBar == bar}");

player.transform.position = new Vector3(1f, -2f, 3f);
Send(stats, "Update");
Vector3 position = player.transform.position;
Console.WriteLine($"Update: player at (1, -2, 3) is now at ({position.x}, {position.y}, {position.z})");

npcScript.isTakingHit = true;
new StrafingBehavior().OnStateEnter(npcAnimator, new AnimatorStateInfo(), 0);
Console.WriteLine($"Strafing state entered: NPC isTakingHit: {npcScript.isTakingHit}");

string[] events = { "AttackStartEvent", "ShowPunchAttackEffect", "hitsound", "AttackHitEvent", "OnAttackEndEvent", "ClearQueue", "EnableButtons", "DisableTranslation" };
foreach (string name in events)
{
    Send(animations, name);
}
Console.WriteLine($"Animation events received: {string.Join(", ", events)}");

stats.SetEffectOn();
stats.LevelCompleteEffect();
Console.WriteLine($"Effects: PowerUpEffect active: {stats.PowerUpEffect.activeSelf}, LevelComplete active: {stats.LevelComplete.activeSelf}");

// Unity calls engine messages and animation events by name, private ones too.
static void Send(object target, string message) =>
    target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, null);
