using UnityEngine;

// A component to be added to a RigidBody, that constantly accelerates towards the spline it follows.
public class SplineAnimatorGravity : MonoBehaviour
{
	public Spline spline;	// The spline to follow.
	public float gravityConstant = 9.81f;	// The acceleration directed toward the spline.
	public int iterations = 5;	// The number of iterations to use for shortest path search.
	
	/// <summary>
	/// The force is direction times distance^-3, so its size is gravityConstant * mass /
	/// distance^2. For example, at distance 2 with mass 1 the pull is 9.81 / 4, about 2.45.
	/// </summary>
	void FixedUpdate()
	{
		// Without a Rigidbody or a spline, the step is skipped.
		if(this.rigidbody == null || spline == null)
			return;
		
		// Get the shortest path from the RigidBody to the spline.
		Vector3 direction = spline.GetShortestConnection(this.rigidbody.position, iterations);
		
		// Add the gravitational force, based on the shortest path and the gravity constant.
		this.rigidbody.AddForce(direction * (Mathf.Pow(direction.magnitude, -3) * gravityConstant * this.rigidbody.mass));
	}
}
