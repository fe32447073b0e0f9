using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.SKFlyingDrone_669de83692eb4abb900d478148968e7e
{
    /// <summary>
    /// The flying drone: each frame it moves along its own right, up and forward by its movement
    /// controls times MovementSpeed (m/s) and turns about the vertical by Rotation times
    /// RotationSpeed (degrees per second).
    /// </summary>
    public class SKFlyingDrone : VarwinObject
    {
        public float RightLeft { get; set; }
        public float ForwardBackward { get; set; }
        public float UpDown { get; set; }
        public float Rotation { get; set; }
        public float MovementSpeed { get; set; }
        public float RotationSpeed { get; set; }

        private void Update()
        {
            var direction = transform.right * RightLeft + transform.up * UpDown + transform.forward * ForwardBackward;
            transform.position += direction * MovementSpeed * Time.deltaTime;
            transform.Rotate(0, Rotation * RotationSpeed * Time.deltaTime, 0);
        }
    }
}
