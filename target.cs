/*
 * Destroys whatever enters this trigger; a matching tag flashes this object's renderer for delay
 * seconds, and any other tag pushes the world body down.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class target : MonoBehaviour {

	public GameObject world;

	public string correct;

	public float delay;

	// Use this for initialization
	public virtual void Start ()
	{
	
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	
	}

	/// <summary>
	/// Unity runs this as a coroutine, so the wait doesn't stall the frame.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter2D (Collider2D c ) 
	{
		Destroy (c.gameObject);
		if (c.CompareTag (correct)) {

			gameObject.GetComponent<Renderer>().enabled =true;
			yield return new WaitForSeconds(delay);
			gameObject.GetComponent<Renderer>().enabled =false;
		}

		else  world.GetComponent<Rigidbody2D> ().AddForce (Vector2.down*100000, ForceMode2D.Impulse); 

	}


}
