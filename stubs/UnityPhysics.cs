// Stand-in for the Unity engine (camera, rays, colliders, rigidbodies, raycasts), written for this project.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float aspect => (float)Screen.width / Screen.height;

        public static Camera main
        {
            get
            {
                foreach (var c in Engine.components)
                    if (c is Camera cam && cam.enabled && !cam.destroyed && cam.go.Live && cam.go.activeInHierarchy && cam.go.tag == "MainCamera") return cam;
                return null;
            }
        }

        // Direction in camera space (z = 1) through a pixel.
        Vector3 LocalDir(Vector3 screen)
        {
            float th = MathF.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Vector3((screen.x / Screen.width * 2f - 1f) * th * aspect, (screen.y / Screen.height * 2f - 1f) * th, 1f);
        }

        /// <summary>
        /// Unlike Unity, whose ray starts on the near clip plane, this stub starts the ray at the
        /// camera position and never reads nearClipPlane.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 pos) => new Ray(transform.position, transform.rotation * LocalDir(pos));
        public Vector3 ScreenToWorldPoint(Vector3 pos) => transform.position + transform.rotation * (LocalDir(pos) * pos.z);
        public Vector3 WorldToScreenPoint(Vector3 pos)
        {
            var l = Quaternion.Inverse(transform.rotation) * (pos - transform.position);
            float th = MathF.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float nx = l.x / (l.z * th * aspect), ny = l.y / (l.z * th);
            return new Vector3((nx + 1f) * 0.5f * Screen.width, (ny + 1f) * 0.5f * Screen.height, l.z);
        }
    }

    public struct Ray
    {
        Vector3 dir;
        public Vector3 origin;
        public Vector3 direction { get => dir; set => dir = value.normalized; }
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; dir = direction.normalized; }
        public Vector3 GetPoint(float distance) => origin + dir * distance;
        public override string ToString() => $"Origin: {origin}, Dir: {dir}";
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public float distance;
        public Collider collider { get; internal set; }
        public Transform transform => collider?.transform;
    }

    public static class LayerMask
    {
        /// <summary>
        /// Only these three names give a layer in this stub; other built-in Unity layers, such as
        /// Ignore Raycast, give -1 here.
        /// </summary>
        public static int NameToLayer(string layerName) => layerName switch
        {
            "Default" => 0,
            "UI" => 5,
            "WordBox" => 8,
            _ => -1,
        };
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = ~(1 << 2))
        {
            hitInfo = default;
            bool found = false;
            foreach (var c in Engine.components)
            {
                if (!(c is BoxCollider box) || !box.enabled || box.destroyed || !box.go.Live || !box.go.activeInHierarchy) continue;
                if ((layerMask & (1 << box.go.layer)) == 0) continue;
                // Boxes are tested axis-aligned in world space, so the transform's rotation is
                // ignored, unlike Unity, where a BoxCollider turns with its transform.
                var t = box.transform;
                var center = t.TransformPoint(box.center);
                var s = Vector3.Scale(box.size, t.lossyScale);
                var half = new Vector3(MathF.Abs(s.x), MathF.Abs(s.y), MathF.Abs(s.z)) * 0.5f;
                if (!Slab(ray, center - half, center + half, out float d) || d > maxDistance) continue;
                if (found && d >= hitInfo.distance) continue;
                found = true;
                hitInfo = new RaycastHit { point = ray.GetPoint(d), distance = d, collider = box };
            }
            return found;
        }

        // Entry distance of a ray into an axis-aligned box; a ray starting inside does not hit.
        static bool Slab(Ray r, Vector3 min, Vector3 max, out float enter)
        {
            float lo = float.NegativeInfinity, hi = float.PositiveInfinity;
            float[] o = { r.origin.x, r.origin.y, r.origin.z }, d = { r.direction.x, r.direction.y, r.direction.z };
            float[] a = { min.x, min.y, min.z }, b = { max.x, max.y, max.z };
            for (int i = 0; i < 3; i++)
            {
                if (MathF.Abs(d[i]) < 1e-9f)
                {
                    if (o[i] < a[i] || o[i] > b[i]) { enter = 0; return false; }
                    continue;
                }
                float t1 = (a[i] - o[i]) / d[i], t2 = (b[i] - o[i]) / d[i];
                lo = MathF.Max(lo, MathF.Min(t1, t2));
                hi = MathF.Min(hi, MathF.Max(t1, t2));
            }
            enter = lo;
            return lo <= hi && lo >= 0;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;
    }

    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }

    public class Rigidbody : Component
    {
        public bool useGravity = true;
        public bool isKinematic;
        /// <summary>
        /// Both overloads do nothing in this stub, unlike Unity, which applies the force.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) { }
        public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) { }
    }
}
