using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Walks the children of m_blok in order and starts over at the first after the last.
/// </summary>
public class PedestrianController : MonoBehaviour
{
    public Transform m_blok;
    int currentNode = 0;

    public float speed = 5.0f;
    public float lookingSpeed = 5f;

    List<Transform> Intersections = new List<Transform>();
    // Use this for initialization
    void Start()
    {
        // Only direct children are taken. m_blok needs at least one, or indexing in LateUpdate
        // fails.
        for (int i = 0; i < m_blok.childCount; i++)
        {
            Intersections.Add(m_blok.GetChild(i));
        }
    }

    // Update is called once per frame
    void LateUpdate()
    {
        // Exact equality works because MoveTowards lands on the target once the step covers the
        // gap. The index advances on the next frame.
        if (transform.position != Intersections[currentNode].position)
        {

            transform.position = Vector3.MoveTowards(transform.position, Intersections[currentNode].position, Time.deltaTime * speed);
        }
        else if (currentNode + 1 == Intersections.Count)
        {
            currentNode = 0;
        }
        else
        {
            currentNode++;
        }

        SmoothLook(Intersections[currentNode].position);

    }

    void SmoothLook(Vector3 targetPosition)
    {
        Quaternion lookDirection = Quaternion.LookRotation(targetPosition - transform.position);

        // Blend factor is lookingSpeed * deltaTime. lookingSpeed 5 at 60 fps turns about 8% of the
        // remaining angle per frame.
        transform.rotation = Quaternion.Slerp(transform.rotation, lookDirection, lookingSpeed * Time.deltaTime);
    }
}
