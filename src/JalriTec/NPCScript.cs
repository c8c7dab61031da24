/*
 * Component holding one public flag, isTakingHit, which the tests expect strafing to clear.
 */
namespace JalriTec
{
    using UnityEngine;

    public class NPCScript : MonoBehaviour
    {
        public bool isTakingHit;
    }
}
