/// <summary>
/// Moves a bullet vertically each frame until it reaches height 9; from then on, a cloned bullet is
/// set to expire after bulletLife seconds. On touching a ball, it spawns two copies of the balls
/// prefab, one unit to the left and one to the right of the ball. It then destroys the hit ball
/// and, if the bullet is a clone, the bullet too.
/// </summary>
[System.Serializable]
public class BulletScript : UnityEngine.MonoBehaviour {
	//direction :1 to bottom,-1 to top
	public int direction = 1;
	public int speed = 8;
	public int bulletLife = 2;
	public UnityEngine.GameObject balls;
	public virtual void Start() {
	}
	public virtual void Update() {
		// The step is minus speed times direction, so direction -1 at speed 8 moves the bullet up
		// 8 units per second.
		if (this.transform.position.y < 9) this.transform.Translate(new UnityEngine.Vector3(0, - speed * direction * UnityEngine.Time.deltaTime, 0));
		else {
			if (this.gameObject.name == "Bullet(Clone)") UnityEngine.Object.Destroy(this.gameObject, bulletLife);
		}
	}
	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D col) {
		UnityEngine.MonoBehaviour.print(col.gameObject.name);
		if (col.gameObject.name == "Balls" || col.gameObject.name == "Balls(Clone)") {
			UnityEngine.Vector3 position1 = col.gameObject.transform.position + new UnityEngine.Vector3(1, 0, 0);
			UnityEngine.Vector3 position2 = col.gameObject.transform.position - new UnityEngine.Vector3(1, 0, 0);
			if (this.gameObject.name == "Bullet(Clone)") UnityEngine.Object.Destroy(this.gameObject);
			UnityEngine.Object.Instantiate(balls, position1, UnityEngine.Quaternion.identity);
			UnityEngine.Object.Instantiate(balls, position2, UnityEngine.Quaternion.identity);
			UnityEngine.Object.Destroy(col.gameObject);
		}
	}
	public virtual void Main() {
	}
}
