using UnityEngine;

[System.Serializable]
public class Sicra : MonoBehaviour {


	public KeyCode SicramaTusu;
	public float SicramaHizi;
	//  Karakter Yukarı sıçraya bilmesini sağlayan değerdir 1 = Sıçrayabilir 0 = Sıçramaz
	public int SicrayisVarMi = 0;


	public float SicramaZamanAsimi = 0;
	public int SicramaGecikmesi;
	
	public void Update()
	{
		if (Input.GetKey(SicramaTusu))
		{	
			SicrayisVarMi = 1;
		}
		else
		{
			SicrayisVarMi = 0;
		}
	
		// The countdown drops by deltaTime, so SicramaGecikmesi counts seconds, not frames.
		if(	SicramaZamanAsimi > 0)
		{
			SicramaZamanAsimi = SicramaZamanAsimi - Time.deltaTime;
		}
		else if ( SicramaZamanAsimi < 0)
		{
			SicramaZamanAsimi = 0;
		}
	}
	
	public void FixedUpdate()
	{
	
		// Holding the key jumps again whenever the countdown reaches zero, so this gives no ground
		// check.
		if (SicrayisVarMi == 1 && SicramaZamanAsimi == 0)
		{
			Vector2 hiz = rigidbody2D.velocity;
			hiz.y = SicramaHizi;
			rigidbody2D.velocity = hiz;
			SicramaZamanAsimi = SicramaGecikmesi;
		}
	}
}
