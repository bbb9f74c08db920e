// Stand-in for the Unity engine: a plain 2D body, moved by its velocity and forces each fixed step; no gravity, no collisions.
namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float angularVelocity;
        public float mass = 1f;
        public bool simulated = true;
        Vector2 force, impulse;
        Vector2? moveTo;

        public Vector2 position
        {
            get => transform.position;
            set => transform.position = new Vector3(value.x, value.y, transform.position.z);
        }

        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
        {
            if (mode == ForceMode2D.Impulse)
                impulse += force;
            else
                this.force += force;
        }

        public void MovePosition(Vector2 position) => moveTo = position;

        internal void Step(float dt)
        {
            ConstantForce2D constant = GetComponent<ConstantForce2D>();
            if (constant != null && constant.enabled)
                force += constant.force;
            if (simulated)
            {
                velocity += (force * dt + impulse) / mass;
                position = moveTo ?? position + velocity * dt;
                transform.rotation *= Quaternion.Euler(0, 0, angularVelocity * dt);
            }
            force = impulse = Vector2.zero;
            moveTo = null;
        }
    }
}
