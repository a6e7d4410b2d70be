// The start: the scene, then a frame per typed line.
using UnityEngine;

public static class Program {
	public static void Main() {
		// The "Balls" template is never added to inPlay; it only serves as the original that
		// Instantiate copies.
		GameObject balls = new("Balls", new BallScript(), new Rigidbody2D(), new Collider2D());
		GameObject bullet = new("Bullet", new BulletScript { direction = -1, balls = balls });
		GameObject.inPlay.Add(new GameObject("Player", new PlayerScript { bullet = bullet }));
		UnityEngine.Object.Instantiate(balls, new Vector3(0, 5, 0), Quaternion.identity).name = "Balls";
		// Each typed line holds the keys for one frame, and the loop ends when input runs out.
		while ((Input.keys = Console.ReadLine()) != null) {
			GameObject.PlayFrame();
			// After each frame, this prints every object in play with its x and y.
			Console.WriteLine(string.Join(", ", GameObject.inPlay.Select(playing => $"{playing.name} {playing.transform.position.x} {playing.transform.position.y}")));
		}
	}
}
