using UnityEngine;
// end of the game condition 

[System.Serializable]
public class theend : MonoBehaviour {

	public GameObject world;

	// Use this for initialization
	public virtual void Start ()
	{
	
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	
	}


	public virtual void OnTriggerEnter2D (Collider2D c)
	{

		if (c.CompareTag ("player")) {
			world.GetComponent<Rigidbody2D>().gravityScale=100;
			// Only objects tagged "player" end the game, and each must carry an AudioSource.
			c.GetComponent<AudioSource>().Play();
		}

	}

}
