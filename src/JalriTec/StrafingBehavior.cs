/*
 * Runs as an animator state behaviour: each time its state is entered, it clears the isTakingHit
 * flag on the animated object's NPCScript.
 */
namespace JalriTec
{
    using UnityEngine;
    using BehaviorDesigner.Runtime;
    using BehaviorDesigner.Runtime.Tasks;
    public class StrafingBehavior : StateMachineBehaviour {
        private NPCScript character;

        override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
            // The component is cached on the first entry where it exists; until then the lookup
            // repeats on every entry.
            if ((character == null) && animator.gameObject.GetComponent<NPCScript>()) {
                character = animator.gameObject.GetComponent<NPCScript>();
            }
            // Objects without an NPCScript are left untouched.
            if (character != null) {
                character.isTakingHit = false;
            }
        }
    }
}
