/*
 * Draws a closed loop through this object's child transforms in the Scene view, rebuilding the
 * node list from the hierarchy on every gizmo draw, so reordering children reorders the path.
 */
using UnityEngine;
using System.Collections.Generic;

public class MyCarPath : MonoBehaviour {
	
	public Color lineColor;
	
	private List<Transform> nodes = new List<Transform>();

	void Awake() {
        Transform[] pathTransforms = GetComponentsInChildren<Transform>();
        nodes = new List<Transform>();

        for (int i = 0; i < pathTransforms.Length; i++)
        {
            // GetComponentsInChildren includes this object's own transform; skipping it leaves
            // only the descendants as nodes.
            if (pathTransforms[i] != transform)
            {
                nodes.Add(pathTransforms[i]);
            }
        }

        for (int i = 0; i < nodes.Count; i++)
        {
            Vector3 currentNode = nodes[i].position;
            Vector3 prevNode = Vector3.zero;

            if (i > 0)
            {
                prevNode = nodes[i - 1].position;
            }
            else if (i == 0 && nodes.Count > 1)
            {
                prevNode = nodes[nodes.Count - 1].position;
            }
        }
    }
		
	void OnDrawGizmos() {
		Gizmos.color = lineColor;
		
		Transform[] pathTransforms = GetComponentsInChildren<Transform>();
		nodes = new List<Transform>();
		
		for (int i = 0; i < pathTransforms.Length; i++) {
			if (pathTransforms[i] != transform) {
				nodes.Add(pathTransforms[i]);
			}
		}
		
		for (int i = 0; i < nodes.Count; i++) {			
			Vector3 currentNode = nodes[i].position;
			Vector3 prevNode = Vector3.zero;
			
			if (i > 0) {
				prevNode = nodes[i - 1].position;
			} else if (i == 0 && nodes.Count > 1) {
				prevNode = nodes[nodes.Count - 1].position;
			}
			
			Gizmos.DrawLine(prevNode, currentNode);
            Gizmos.DrawSphere(currentNode, 0.3f);
        }
	}
}
