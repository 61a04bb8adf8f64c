// Stand-in for the touch-camera package's components: the game only switches them on and off
// (enabled) around its scripted camera moves.
using UnityEngine;

namespace SyvoTra
{
    public class TouchInputController : MonoBehaviour { }

    public class MobileTouchCamera : MonoBehaviour { }
}
