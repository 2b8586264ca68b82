// Replaces the spline package's Spline component, which is not in the repo: a path through the
// nodes that the host fills in, joined by straight pieces, with only the members the scripts call.
using UnityEngine;

public class Spline : MonoBehaviour
{
	public Vector3[] nodes;	// The path's points, in order, as the inspector would set them.

	// The point at t, with t = 0 at the first node and t = 1 at the last.
	public Vector3 GetPositionOnSpline(float t)
	{
		int i = Segment(t);
		float local = Mathf.Clamp(t * (nodes.Length - 1) - i, 0f, 1f);
		return nodes[i] + (nodes[i + 1] - nodes[i]) * local;
	}

	// Faces along the path's direction of travel at t.
	public Quaternion GetOrientationOnSpline(float t)
	{
		int i = Segment(t);
		return Quaternion.LookRotation(nodes[i + 1] - nodes[i]);
	}

	// The vector from point to the nearest point of the path; each iteration narrows the search
	// to the neighbourhood of the best point found so far.
	public Vector3 GetShortestConnection(Vector3 point, int iterations)
	{
		float start = 0f, end = 1f, best = 0f;
		float bestDistance = (GetPositionOnSpline(best) - point).magnitude;
		for (int i = 0; i < iterations; i++) {
			float step = (end - start) / (4 * nodes.Length);
			for (float t = start; t <= end; t += step) {
				float distance = (GetPositionOnSpline(t) - point).magnitude;
				if (distance < bestDistance) {
					best = t;
					bestDistance = distance;
				}
			}
			start = Mathf.Clamp(best - step, 0f, 1f);
			end = Mathf.Clamp(best + step, 0f, 1f);
		}
		return GetPositionOnSpline(best) - point;
	}

	int Segment(float t)
	{
		return (int)Mathf.Clamp(t * (nodes.Length - 1), 0f, nodes.Length - 2);
	}
}
