// Stand-in for UnityEngine's physics, plain: a Rigidbody integrates forces and torques into its
// velocities and moves its object each physics step; no gravity, collisions or joint solving.
using System;

namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    public class Rigidbody : Component
    {
        public float mass = 1f;
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public float maxAngularVelocity = 7f;
        public Vector3 centerOfMass;

        public Vector3 position { get { return transform.position; } set { transform.position = value; } }

        /// <summary>
        /// Torque here goes through the same mass-based scaling as a force, whereas Unity divides
        /// torque by the body's inertia tensor.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) { velocity += Change(force, mode); }
        public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force)
        {
            angularVelocity += Change(torque, mode);
            if (angularVelocity.magnitude > maxAngularVelocity) angularVelocity = angularVelocity.normalized * maxAngularVelocity;
        }
        public void AddTorque(float x, float y, float z, ForceMode mode = ForceMode.Force) { AddTorque(new Vector3(x, y, z), mode); }
        /// <summary>
        /// Sets the position at once in this stub, while Unity's MovePosition moves the body during
        /// the next physics step.
        /// </summary>
        public void MovePosition(Vector3 p) { transform.position = p; }

        Vector3 Change(Vector3 v, ForceMode mode)
        {
            float m = mass > 0f ? mass : 1f;
            switch (mode)
            {
                case ForceMode.Force: return v * (Time.fixedDeltaTime / m);
                case ForceMode.Acceleration: return v * Time.fixedDeltaTime;
                case ForceMode.Impulse: return v / m;
                default: return v;
            }
        }

        internal void Step(float dt)
        {
            transform.position += velocity * dt;
            float speed = angularVelocity.magnitude;
            if (speed > 0f)
                transform.rotation = Quaternion.AngleAxis(speed * dt * Mathf.Rad2Deg, angularVelocity / speed) * transform.rotation;
        }
    }

    public class Collider : Component
    {
        public bool isTrigger;
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        internal bool Hit(Vector3 origin, Vector3 direction, float maxDistance, out float distance)
        {
            distance = 0f;
            Vector3 o = transform.InverseTransformPoint(origin) - center;
            Vector3 d = transform.InverseTransformPoint(origin + direction.normalized) - center - o;
            float near = 0f, far = float.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                float half = size[i] / 2f;
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (o[i] < -half || o[i] > half) return false;
                    continue;
                }
                float t1 = (-half - o[i]) / d[i], t2 = (half - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far) return false;
            }
            // A ray that starts inside the box hits at distance 0 here, while Unity's Raycast does
            // not detect colliders that contain the ray's origin.
            distance = near;
            return near <= maxDistance;
        }
    }

    public class Collision
    {
        public Collider collider;
        public GameObject gameObject { get { return collider == null ? null : collider.gameObject; } }
        public Transform transform { get { return collider == null ? null : collider.transform; } }
        public Collision(Collider collider) { this.collider = collider; }
    }

    public struct RaycastHit
    {
        public float distance;
        public Vector3 point;
        public Collider collider;
        public Transform transform { get { return collider == null ? null : collider.transform; } }
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray.origin, ray.direction, out hitInfo); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
        {
            hitInfo = new RaycastHit();
            bool any = false;
            foreach (GameObject g in GameObject.All.ToArray())
            {
                if (!g.activeInHierarchy) continue;
                foreach (BoxCollider b in g.GetComponents<BoxCollider>())
                {
                    float d;
                    if (b.enabled && b.Hit(origin, direction, maxDistance, out d) && (!any || d < hitInfo.distance))
                    {
                        any = true;
                        hitInfo.distance = d;
                        hitInfo.point = origin + direction.normalized * d;
                        hitInfo.collider = b;
                    }
                }
            }
            return any;
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance)
        {
            RaycastHit hit;
            return Raycast(origin, direction, out hit, maxDistance);
        }
    }

    public enum JointDriveMode { None, Position, Velocity, PositionAndVelocity }

    public struct JointDrive
    {
        public JointDriveMode mode;
        public float positionSpring;
        public float positionDamper;
        public float maximumForce;
    }

    public class ConfigurableJoint : Component
    {
        public JointDrive angularXDrive;
        public Rigidbody connectedBody;
        public Quaternion targetRotation = Quaternion.identity;
    }

    public class PhysicMaterial : Object
    {
        public float dynamicFriction;
        public float staticFriction;
    }
}
