using UnityEngine;

public class MoveRandomly : MonoBehaviour {
    public Transform body;
    public float timer, newtarget;
    public float speed;
    public Vector2 Target;
    // Update is called once per frame
    void Update()
    {

        timer += Time.deltaTime;
        // newtarget is the number of seconds between jumps; timer starts again from zero after
        // each jump.
        if (timer >= newtarget)
        {
            newTarget();
            timer = 0;
        }

    }
    void newTarget()
    {
        float x = gameObject.transform.position.x;
        float y = gameObject.transform.position.y;

        // The new target lies within one unit of the current position on each axis.
        float TargetX = Random.Range(x - 1, x + 1);
        float TargetY = Random.Range(y - 1, y + 1);
        Target = new Vector2(TargetX, TargetY);
        // The body moves at most speed units toward the target.
        body.transform.position = Vector2.MoveTowards(body.transform.position, Target, speed);


    }
}
