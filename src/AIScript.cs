using UnityEngine;

[System.Serializable]
public class AIScript : MonoBehaviour
{
	public Animator anim ;

	public GameObject PlayerHangisi;
	public float PlayerEx;

	public float speed;

	public int KarakterYonu;

	public void Start()
	{
		anim = gameObject.GetComponent(typeof(Animator)) as Animator;
	}

	/// <summary>
	/// PlayerEx is read from PlayerHangisi here, so the chase follows the player. When it equals the
	/// current x, the previous facing is kept.
	/// </summary>
	public void Update()
	{
		PlayerEx = PlayerHangisi.transform.position.x;
		if (PlayerEx > transform.position.x)
		{
			KarakterYonu = 1;
		}
		else if(PlayerEx < transform.position.x)
		{
			KarakterYonu = -1;
		}
	
		// Within 3 units the enemy stops moving, and "Speed" is set to 0.
		if (Mathf.Abs( PlayerEx - transform.position.x) <= 3 )
		{
			anim.SetFloat ("Speed", 0.0f);
			return;
		}
	
		anim.SetFloat ("Speed", 1.0f);
		Vector3 konum = transform.position;
		konum.x  = transform.position.x + KarakterYonu * speed * Time.deltaTime;
		transform.position = konum;
	}
}
