/*
 * Each test runs the whole program on typed input, one line per frame, and checks the printed
 * positions or the state left in the shared object list.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	static string Play(string typed) {
		// The list of objects in play is static, so each run must empty it, or objects from an
		// earlier test would keep playing and printing.
		GameObject.inPlay.Clear();
		StringWriter printed = new();
		Console.SetIn(new StringReader(typed));
		Console.SetOut(printed);
		Program.Main();
		return printed.ToString();
	}
	[Fact]
	public void WalkMovesBySpeed() {
		Assert.Equal("Player 0.1 0, Balls 0 5\nPlayer 0.1 0, Balls 0 5\nPlayer 0 0, Balls 0 5\n", Play("d\n\na\n"));
	}
	[Fact]
	public void ShootPutsBulletAbovePlayer() {
		Assert.Equal("Player 0 0, Balls 0 5\nPlayer 0 0, Balls 0 5, Bullet(Clone) 0 0.5\n", Play("\nf\n"));
	}
	[Fact]
	public void BulletSplitsBall() {
		Assert.EndsWith("Balls\nPlayer 0 0, Balls(Clone) 1 5, Balls(Clone) -1 5\n", Play("f\n\n\n\n\n"));
	}
	[Fact]
	public void BallsArePushedLeft() {
		Play("\n");
		// The player is added to inPlay first and the balls copy second, and the copy keeps the
		// template's component order, so index 1 is its Rigidbody2D.
		Assert.Equal(new Vector2(-5, 0), ((Rigidbody2D)GameObject.inPlay[1].components[1]).force);
	}
	[Fact]
	public void MissedBulletStopsAtTopAndIsGoneTwoSecondsLater() {
		string[] lines = Play("f\n\n\n\n\nf" + new string('\n', 28)).Split('\n');
		Assert.EndsWith("Bullet(Clone) 0 9.5", lines[31]);
		Assert.DoesNotContain("Bullet", lines[32]);
	}
}
