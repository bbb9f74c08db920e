/*
 * Keeps a pool of inactive copies of objectToPool, built at Start, and hands out the first
 * inactive one through the static SharedInstance. Callers activate what they receive, and an
 * object becomes free again once it is deactivated.
 */
using UnityEngine;
using System.Collections.Generic;


public class ObjectPooling : MonoBehaviour

{
    public static ObjectPooling SharedInstance;
    public List<GameObject> pooledObjects;
    public GameObject objectToPool;
    public int amountToPool;

    void Awake()
    {
        // Assigned in Awake so it exists before the Start of other objects already in the scene;
        // with several instances, the last one to wake is kept.
        SharedInstance = this;
    }

    void Start()
    {
        pooledObjects = new List<GameObject>();
        for (int i = 0; i < amountToPool; i++)
        {
            GameObject obj = Instantiate(objectToPool);
            obj.SetActive(false);
            pooledObjects.Add(obj);
        }
    }

    public GameObject GetPooledObject()
    {
        for (int i = 0; i < pooledObjects.Count; i++)
        {
            // activeInHierarchy also treats an object as inactive when a parent of it is inactive.
            if (!pooledObjects[i].activeInHierarchy)
            {
                return pooledObjects[i];
            }
        }
        // Null when every pooled object is active, or when amountToPool was 0 or less.
        return null;
    }
}
