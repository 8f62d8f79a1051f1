/*
 * Sets the Animator's Speed from the absolute Horizontal axis and faces the object right (y 0) or
 * left (y 180) while SagTus or SolTus is held. SagTus wins if both are held.
 */
using UnityEngine;
 
 [System.Serializable]
 public class Yon : MonoBehaviour {
 	
 	public KeyCode SagTus;
 	public KeyCode SolTus;
 	
 	public Animator anim;
 
 	public void Start()
 	{
 		anim = gameObject.GetComponent(typeof(Animator)) as Animator;
 	}
 	public void Update()
 	{
 		anim.SetFloat ("Speed",Mathf.Abs(Input.GetAxis("Horizontal")));
 		if (Input.GetKey(SagTus))
 		{
 			Vector3 donus = transform.eulerAngles;
 		 	donus.y = 0;
 			transform.eulerAngles = donus;
 		 }
 		else if (Input.GetKey(SolTus))
 		{
 			Vector3 donus = transform.eulerAngles;
 			donus.y = 180;
 			transform.eulerAngles = donus;
 		}
 	}
 }
