/*
 * Each frame, picks the nearest object tagged enemyTag and, when it lies within range, steps this
 * object toward it by at most speed units, not scaled by frame time. targetEnemy is refreshed from
 * that object's EntityPlayer component, and selecting this object draws range as a red circle.
 */
using UnityEngine;

public class Turretfollow : MonoBehaviour
{

    [Header("General")]

    public float range = 15f;
    private Transform target;
    public EntityPlayer targetEnemy;

    public float speed = .1f;
    public string enemyTag = "Player";

    // Update is called once per frame
    void Update()
    {
        GameObject[] enemies = GameObject.FindGameObjectsWithTag(enemyTag);
        float shortestDistance = Mathf.Infinity;
        GameObject nearestEnemy = null;
        foreach (GameObject enemy in enemies)
        {
            // Vector2.Distance ignores z, so depth has no effect on which object counts as
            // nearest.
            float distanceToEnemy = Vector2.Distance(transform.position, enemy.transform.position);
            if (distanceToEnemy < shortestDistance)
            {
                shortestDistance = distanceToEnemy;
                nearestEnemy = enemy;
            }
        }
        // With no tagged objects, nearestEnemy stays null and nothing moves; the nearest object is
        // also ignored when it lies beyond range.
        if (nearestEnemy != null && shortestDistance <= range)
        {
            target = nearestEnemy.transform;
            // The chosen object must carry an EntityPlayer component, because that component's
            // transform is the one followed.
            targetEnemy = nearestEnemy.GetComponent<EntityPlayer>();

            gameObject.transform.position = Vector2.MoveTowards(gameObject.transform.position, targetEnemy.transform.position, speed);

        }
    }
    
  private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(transform.position, range);
    }
}
