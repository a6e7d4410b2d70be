/// <summary>
/// On start, pushes the ball to the left by applying a force of 5 units at its own position.
/// </summary>
[System.Serializable]
public class BallScript : UnityEngine.MonoBehaviour {
	public virtual void Start() {
		float track = UnityEngine.Random.value * 5;
		
		this.rigidbody2D.AddForceAtPosition(new UnityEngine.Vector2(- 5, 0), transform.position);
	}
	public virtual void Update() {
	}
	public virtual void Main() {
	}
}
