// Stand-in for the Unity engine: 2D physics queries, each collider taken at its object's position.
using System.Linq;

namespace UnityEngine
{
    public static class Physics2D
    {
        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius) =>
            Engine.objects.Where(o => o.activeInHierarchy && Vector2.Distance(o.transform.position, point) <= radius)
                .SelectMany(o => o.components.OfType<Collider2D>()).Where(c => c.enabled).ToArray();
    }
}
