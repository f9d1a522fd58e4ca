// Stand-in for the Unity engine: the pointer, the screen, an orthographic camera looking along +z,
// and raycasts against box colliders.
using System;
using System.Linq;

namespace UnityEngine
{
    public enum TransparencySortMode
    {
        Default,
        Perspective,
        Orthographic
    }

    public static class Input
    {
        /// <summary>
        /// Set by the host for the frame in which the left button goes down.
        /// </summary>
        public static bool leftButtonDown;

        public static Vector3 mousePosition { get; set; }

        public static bool GetMouseButtonDown(int button)
        {
            // Any button other than the left one gives false here, where Unity also reports the
            // right and middle buttons.
            return button == 0 && leftButtonDown;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// These sizes are fixed in this stub, while Unity reports the real size of the screen or
        /// window.
        /// </summary>
        public static int width { get; } = 1024;
        public static int height { get; } = 768;
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction;
        }
    }

    public struct RaycastHit
    {
        public Collider collider;
        internal float distance;
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// Half the height of the view in world units.
        /// </summary>
        private const float orthographicSize = 5f;
        public TransparencySortMode transparencySortMode;

        public static Camera main
        {
            get { return GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>(); }
        }

        private Vector3 HalfView()
        {
            return new Vector3(orthographicSize * Screen.width / Screen.height, orthographicSize, 0);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 half = HalfView();
            Vector3 p = transform.position;
            return new Ray(new Vector3(p.x + (position.x / Screen.width * 2 - 1) * half.x, p.y + (position.y / Screen.height * 2 - 1) * half.y, p.z), new Vector3(0, 0, 1));
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 half = HalfView();
            Vector3 p = transform.position;
            return new Vector3(((position.x - p.x) / half.x + 1) / 2 * Screen.width, ((position.y - p.y) / half.y + 1) / 2 * Screen.height, position.z - p.z);
        }
    }

    public class Collider : Component
    {
    }

    /// <summary>
    /// An axis-aligned box of the given size, centred on its object.
    /// </summary>
    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;

        internal bool Hit(Ray ray, out float distance)
        {
            Vector3 min = transform.position - size * 0.5f;
            Vector3 max = transform.position + size * 0.5f;
            float near = 0, far = float.PositiveInfinity;
            distance = 0;
            for (int axis = 0; axis < 3; axis++)
            {
                float o = ray.origin[axis], d = ray.direction[axis];
                if (Math.Abs(d) < 1e-9f)
                {
                    if (o < min[axis] || o > max[axis])
                    {
                        return false;
                    }
                    continue;
                }
                float t1 = (min[axis] - o) / d, t2 = (max[axis] - o) / d;
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            distance = near;
            return near <= far;
        }
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest collider of an active object that the ray meets within maxDistance.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit { distance = float.PositiveInfinity };
            // Only box colliders are tested. A ray that starts inside a box hits it at distance
            // zero, because near starts at 0, where Unity does not report colliders that the ray
            // starts inside.
            foreach (BoxCollider c in GameObject.ActiveObjects().SelectMany(o => o.components.OfType<BoxCollider>()))
            {
                if (c.Hit(ray, out float d) && d <= maxDistance && d < hitInfo.distance)
                {
                    hitInfo = new RaycastHit { collider = c, distance = d };
                }
            }
            return hitInfo.collider != null;
        }
    }
}
