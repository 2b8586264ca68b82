using UnityEngine;

// Animates a GameObject's position and rotation along a spline.
public class SplineAnimator : MonoBehaviour
{
	public Spline spline;		// The spline to animate along.
	/// <summary>
	/// Accumulated spline time. At speed 1 the 0 to 1 range takes one second.
	/// </summary>
	public float passedTime;
	public float speed = 1.0f;	// The speed at which to traverse the spline.
	public float  offSet = 0.5f;	// The offset added to the traversed time.
	public WrapMode wrapMode = WrapMode.Once;	// The behaviour for the traversal after reaching startValue/endValue. See WrapMode.

	void FixedUpdate()
	{

		// Inside FixedUpdate, Time.deltaTime equals the fixed time step, so progress is speed per
		// second.
		passedTime = passedTime + Time.deltaTime * speed;

		// Example: passedTime 0.7 plus offSet 0.5 gives 1.2. Loop maps that to 0.2, PingPong to
		// 0.8, and Once clamps it to 1.
		transform.position = spline.GetPositionOnSpline(WrapValue(passedTime  + offSet, 0.0f, 1.0f, wrapMode));
		transform.rotation = spline.GetOrientationOnSpline(WrapValue(passedTime  + offSet, 0.0f, 1.0f, wrapMode));
	}
	
	float WrapValue(float v, float start, float end, WrapMode wMode)
	{	// Returns a value within a range, wrapping if out of bounds, using the method specified by wMode.
		switch(wMode)
		{
			case WrapMode.Once:
			case WrapMode.ClampForever:
				return Mathf.Clamp(v, start, end);
			case WrapMode.Loop:
			case WrapMode.Default:
				// Repeat keeps v in [0, end - start), and adding start shifts it to [start, end).
				return Mathf.Repeat(v, end - start) + start;
			case WrapMode.PingPong:
				return Mathf.PingPong(v, end - start) + start;
			default:
				// Modes not listed pass v through unwrapped.
				return v;
		}
	}
}
