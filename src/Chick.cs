/*
 * A chick scrolls left at the shared obstacle speed until the player touches it, which grants a
 * life and makes it fly beside the player. Until then it keeps scheduling its own removal, which
 * tells the stage generator no chick exists. The static flyingChick flag is shared by all chicks.
 */
using UnityEngine;

public class Chick : MonoBehaviour 
{
	public static bool flyingChick = false;	
	private Vector3 chickPosition;
	private Vector3 positionFlyingChick;
	private GameObject playerGoofy;
	private Animator animationChick;
	public AudioClip upLife;
	public AudioClip downLife;
	
	void Start () 
	{
		GenerateStage.chickNonExist = false;
		playerGoofy = GameObject.FindGameObjectWithTag("Player").gameObject;
		animationChick = GetComponent<Animator>();
	}
	
	void FixedUpdate () 
	{
		positionFlyingChick = new Vector3 (-6.7f,playerGoofy.transform.position.y,1.0f);
	
		if (!flyingChick) 
		{
			rigidbody2D.velocity = new Vector2 (-MoveTreeScoreTrigger.speedObject, 0);
			animationChick.SetBool ("Flying", flyingChick);
			// Each grounded physics step queues another ChickDestroy four seconds out, and the
			// CancelInvoke at pickup clears all of them.
			Invoke("ChickDestroy", 4f);
		} 
		else if (flyingChick) 
		{
			CancelInvoke("ChickDestroy");
			animationChick.SetBool ("Flying", flyingChick);
			// Clamp keeps x between -6.7 and 0.15, so an x of 2 becomes 0.15, while y eases toward
			// the player.
			transform.position = new Vector3 (Mathf.Clamp(transform.position.x,positionFlyingChick.x,0.15f),
	               Mathf.SmoothStep(transform.position.y,positionFlyingChick.y,0.15f),
	                positionFlyingChick.z);
		}
		if (flyingChick && Lifes.goofylifes == 1) 
		{
			flyingChick = false;
			animationChick.SetBool("Dead", true);
			playSound(downLife, false, 0.45f);
		} 
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player" && !flyingChick)
		{
			flyingChick = true;
			Lifes.goofylifes ++;
			// Stopping first matters because playSound skips any request made while a clip is
			// still playing.
			audio.Stop();
			playSound(upLife, false, 0.25f);
		}
	}
	void playSound(AudioClip sound, bool loop,float volume)
	{
		if (!audio.isPlaying) 
		{
			audio.clip = sound;
			audio.loop = loop;
			audio.volume = volume;
			audio.Play();	
		}
	}
	void ChickDestroy()
	{	 
		Destroy (gameObject);
		GenerateStage.chickNonExist = true;
	}
	
}
