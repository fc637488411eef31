// The start: plays the engine's part for src/Chick.cs and prints what the chick does.
using System;
using UnityEngine;

/// <summary>
/// Runs the chick in 0.02 s steps until it leaves the scene list, sending it an untagged collider,
/// then the player, then cutting a life, and printing its state every two seconds.
/// </summary>
public class Example
{
	static void Main()
	{
		// Its constructor adds it to the scene, where a tag lookup can find it.
		var player = new Collider2D { tag = "Player", transform = { position = new(-6, 2, 0) } };
		MoveTreeScoreTrigger.speedObject = 5;
		Lifes.goofylifes = 2;
		var chick = new Chick { upLife = new(), downLife = new() };
		chick.SendMessage("Start");
		for (int step = 1; GameObject.scene.Contains(chick); step++)
		{
			chick.Step();
			if (step == 25)
				chick.SendMessage("OnTriggerEnter2D", new Collider2D());
			if (step == 50)
				chick.SendMessage("OnTriggerEnter2D", player);
			if (step == 150)
				Lifes.goofylifes = 1;
			// Step 50 is 1 s, so lines print at 1, 3 and 5 s and so on.
			if (step % 100 == 50)
				Console.WriteLine($"{step / 50}s x {chick.transform.position.x:0.0} y {chick.transform.position.y:0.0} {string.Join(" ", chick.animator)} lives {Lifes.goofylifes} volume {chick.audio.volume}");
		}
		Console.WriteLine("chickNonExist " + GenerateStage.chickNonExist);
	}
}
