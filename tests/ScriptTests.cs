/*
 * Exercises the JalriTec scripts with xUnit against the Unity stub, calling engine messages and
 * animation events by name through Send as the engine would. Each test builds its own GameObjects,
 * but the stub keeps one static scene list, so objects named in earlier tests stay findable. Tests
 * without asserts pass when every named method exists and runs without throwing, since a missing
 * method makes GetMethod return null and Invoke then throws.
 */
namespace JalriTec
{
    using System.Reflection;
    using UnityEngine;
    using UnityEngine.UI;
    using Xunit;

    public class ScriptTests
    {
        // Unity calls engine messages and animation events by name, private ones too.
        private static void Send(object target, string message) =>
            target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, null);

        [Fact]
        public void StartTakesTheScenesHealthBarOnlyWhenThereIsOne()
        {
            Stats stats = new GameObject("Player").AddComponent<Stats>();
            Image assigned = stats.PlayerHealthBar = stats.gameObject.AddComponent<Image>();
            // No object named PlayerHealthBar exists yet in this test, so Start must keep the bar
            // assigned by hand.
            Send(stats, "Start");
            Assert.Same(assigned, stats.PlayerHealthBar);

            // This object makes the lookup by name succeed, so the second Start replaces the
            // assigned bar.
            Image inScene = new GameObject("PlayerHealthBar").AddComponent<Image>();
            Send(stats, "Start");
            Assert.Same(inScene, stats.PlayerHealthBar);
        }

        [Fact]
        public void UpdateClampsHeightExceptOnTheMainMenu()
        {
            Stats stats = new GameObject("Player").AddComponent<Stats>();
            stats.isMainMenu = true;
            stats.transform.position = new Vector3(1f, -2f, 3f);
            Send(stats, "Update");
            // On the main menu a y of -2 is left unchanged.
            Assert.Equal(-2f, stats.transform.position.y);

            stats.isMainMenu = false;
            Send(stats, "Update");
            // Off the menu the same (1, -2, 3) comes back as (1, 0, 3); Vector3 has no Equals
            // override, so this compares the three fields.
            Assert.Equal(new Vector3(1f, 0f, 3f), stats.transform.position);
        }

        [Fact]
        public void EffectsActivateTheirOwnObject()
        {
            Stats stats = new GameObject("Player").AddComponent<Stats>();
            stats.PowerUpEffect = new GameObject("PowerUpEffect");
            stats.LevelComplete = new GameObject("LevelComplete");
            // New stub objects start active, so both are switched off first or the asserts would
            // prove nothing.
            stats.PowerUpEffect.SetActive(false);
            stats.LevelComplete.SetActive(false);
            stats.SetEffectOn();
            Assert.True(stats.PowerUpEffect.activeSelf);
            // SetEffectOn must not touch the level-complete object.
            Assert.False(stats.LevelComplete.activeSelf);
            stats.LevelCompleteEffect();
            Assert.True(stats.LevelComplete.activeSelf);
        }

        [Fact]
        public void StrafingClearsTakingHitAndSkipsNonNpcs()
        {
            GameObject npc = new GameObject("NPC");
            npc.AddComponent<NPCScript>().isTakingHit = true;
            new StrafingBehavior().OnStateEnter(npc.AddComponent<Animator>(), new AnimatorStateInfo(), 0);
            Assert.False(npc.GetComponent<NPCScript>().isTakingHit);

            // An Animator whose object has no NPCScript; the test only requires that this call
            // does not throw.
            new StrafingBehavior().OnStateEnter(new GameObject("Prop").AddComponent<Animator>(), new AnimatorStateInfo(), 0);
        }

        [Fact]
        public void AnimationEventsAreReceivedByName()
        {
            Animations animations = new GameObject("Player").AddComponent<Animations>();
            // Start is sent first, as the engine would, before any animation event arrives.
            Send(animations, "Start");
            foreach (string name in new[] { "AttackStartEvent", "ShowPunchAttackEffect", "hitsound", "AttackHitEvent", "OnAttackEndEvent", "ClearQueue", "EnableButtons", "DisableTranslation" })
            {
                Send(animations, name);
            }
        }
    }
}
