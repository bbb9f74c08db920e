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

        // The range already includes x, so at x 3 the result falls between 5 and 7.
        float TargetX = x + Random.Range(x - 1, x + 1);
        float TargetY = y + Random.Range(y - 1, y + 1);
        Target = new Vector2(TargetX, TargetY);
        // The position is scaled by speed, so speed 2 doubles both coordinates.
        body.transform.position = Target*speed;


    }
}
