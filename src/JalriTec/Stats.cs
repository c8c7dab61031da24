/*
 * Holds one object's combat and movement values, set in the Unity inspector, and drives a little
 * scene behaviour from them. On start it looks up the scene object named PlayerHealthBar and takes
 * its Image. Each frame it stops the object from going below y = 0, except on the main menu. Two
 * public methods switch on the power-up and level-complete effect objects.
 */
namespace JalriTec
{
    using UnityEngine;

    using UnityEngine.UI;

    public class Stats : MonoBehaviour
    {
        [Tooltip("User's health.")]
        public float health = 100f;

        [Tooltip("User's attack value. Added to damage given.")]
        public int attack;

        [Tooltip("User's defence value. Subtracted from received damage.")]
        public int defence;

        [Tooltip("Reach of attack.")]
        public float weapon_reach = 0.5f;

        [Tooltip("User's damage.")]
        public float damage = 5f;

        [Tooltip("User's Combo attack value. Added to damage given.")]
        public int Combodamage = 60;

        [Tooltip("User's attack speed.")]
        public float attack_speed = 1f;

        [Tooltip("User's move speed multiplier.")]
        public float move_speed = 1f;

        public float TotalHealth = 100;

        public float MaxDamage = 50;

        public Image PlayerHealthBar;

        public GameObject PowerUpEffect;

        public GameObject LevelComplete;

        public bool isMainMenu;

        /// <summary>
        /// Use this for initialization
        /// </summary>
        private void Start()
        {
            // The first Find only checks that such an object exists, so GetComponent is never
            // called on a missing one; if none is found, any inspector-assigned PlayerHealthBar is
            // kept.
            if (GameObject.Find("PlayerHealthBar"))
            {
                this.PlayerHealthBar = GameObject.Find("PlayerHealthBar").GetComponent<Image>();
            }
        }

        /// <summary>
        /// Update is called once per frame
        /// </summary>
        private void Update()
        {
            if (!this.isMainMenu)
            {
                // Only the height is clamped: a position of (2, -0.3, 5) becomes (2, 0, 5).
                if (this.transform.position.y < 0f)
                {
                    this.transform.position = new Vector3(this.transform.position.x, 0f, this.transform.position.z);
                }
            }
        }

        public void SetEffectOn()
        {
            // This only activates the effect; nothing in this class turns it off again.
            this.PowerUpEffect.SetActive(true);
        }

        public void LevelCompleteEffect()
        {
            this.LevelComplete.SetActive(true);
        }
    }
}
