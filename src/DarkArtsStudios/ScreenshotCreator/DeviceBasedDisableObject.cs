/*
 * Its Awake runs when the object loads, before any Start call.
 */
using UnityEngine;

namespace DarkArtsStudios.ScreenshotCreator
{
    public class DeviceBasedDisableObject : MonoBehaviour
    {
        void Awake()
        {

        }
    }
}
