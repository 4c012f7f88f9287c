using UnityEngine;
// launch cows and quit game with escape key 

[System.Serializable]
public class game : MonoBehaviour {

	// Use this for initialization
	public virtual void Start ()
	{
		InvokeRepeating ("LaunchCow", 0, 2);
	}


	public GameObject [] cow;

	
	public virtual void LaunchCow()
	{
		
		// cow must hold at least one object; the int upper bound is exclusive.
		var c = Instantiate(cow[Random.Range(0, cow.Length)], 
		                    gameObject.transform.position,
		                    Quaternion.identity);
		c.GetComponent<Rigidbody2D>().AddForce (new Vector2 (Random.Range(x0, x1), Random.Range(y0, y1)), ForceMode2D.Impulse); 
		// Each copy lasts 20 s, so about ten cows are alive at once.
		Destroy (c, 20);
	}

	// ranges for the random launch impulse 
	public float x0;
	public float x1;
	public float y0;
	public float y1;


	// Update is called once per frame
	public virtual void Update ()
	{


	if (Input.GetKeyDown("escape")) {
			Debug.Log("quit");
			Application.Quit();
		}

	}
}
