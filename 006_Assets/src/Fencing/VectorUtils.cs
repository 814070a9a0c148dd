/*
 * Converts vectors between Unity's Vector3 and the Vect3 type field by field, and maps points
 * through a TRS matrix built from position, rotation and scale.
 */
using S;
using UnityEngine;

namespace Fencing
{
    public class VectorUtils
    {
        public static Vect3 ToProtobufV3(Vector3 v3)
        {
            return new Vect3() { X = v3.x, Y = v3.y, Z = v3.z };
        }

        public static Vector3 ToUnityV3(Vect3 v3)
        {
            return new Vector3() {x = v3.X, y = v3.Y, z = v3.Z};
        }

        public static Vector3 TransformPoint(Vector3 position, Quaternion rotation, Vector3 scale, Vector3 point)
        {
            return Matrix4x4.TRS(position, rotation, scale).MultiplyPoint(point);
        }

        public static Vector3 InverseTransformPoint(Vector3 position, Quaternion rotation, Vector3 scale, Vector3 point)
        {
            // A zero scale component makes the matrix singular, so there is no meaningful inverse.
            return Matrix4x4.TRS(position, rotation, scale).inverse.MultiplyPoint(point);
        }

        private static Quaternion NormalizeQuaternion(Quaternion q)
        {
            // Each component is divided by the length, so (0,0,0,2) becomes (0,0,0,1); a zero
            // quaternion yields NaN components.
            var result = q;
            float quat_length_sqr = 0.0f;
            for(int i = 0;i < 4;i++)
                quat_length_sqr += result[i] * result[i];
            float quat_length_inv = 1.0f / Mathf.Sqrt(quat_length_sqr);
            for(int i = 0;i < 4;i++)
                result[i] *= quat_length_inv;
            return result;
        }

    }
}
