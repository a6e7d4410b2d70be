/// <summary>
/// Each frame, moves the player sideways by the raw horizontal input times speed. When Fire1 is
/// released, it spawns the bullet prefab half a unit above the player.
/// </summary>
[System.Serializable]
public class PlayerScript : UnityEngine.MonoBehaviour {
	public int direction;
	public float speed = 0.1f;
	public float gravity = -0.1f;
	public UnityEngine.LayerMask mask;
	public UnityEngine.GameObject bullet;
	public virtual void Start() {
	}
	public virtual void Update() {
		// The raw axis is -1, 0 or 1, so the cast keeps its value.
		direction = (int)UnityEngine.Input.GetAxisRaw("Horizontal");
		//движение
		this.transform.Translate(new UnityEngine.Vector2(direction * speed, 0));
		Shoot();
	}
	public virtual void Shoot() {
		if (UnityEngine.Input.GetButtonUp("Fire1")) UnityEngine.Object.Instantiate(bullet, this.transform.position + new UnityEngine.Vector3(0, 0.5f, 0), UnityEngine.Quaternion.identity);
	}
	public virtual void Main() {
	}
}
