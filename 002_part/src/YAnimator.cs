/*
 * Bobs the object up and down around the position captured in Start, by yOffset times the sine of
 * speed-scaled elapsed time.
 */
using UnityEngine;

public class YAnimator : MonoBehaviour
{
	public float passedTime;
	public float yOffset;
	public float speed;
	
	private Vector3 normalPosition;
	
	void Start()
	{
		normalPosition = transform.position;
	}
	
	void Update()
	{
		passedTime = passedTime + Time.deltaTime * speed;
		transform.position = normalPosition + Vector3.up * yOffset * Mathf.Sin(passedTime);
	}
}
