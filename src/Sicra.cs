using UnityEngine;

[System.Serializable]
public class Sicra : MonoBehaviour {


	public KeyCode SicramaTusu;
	public float SicramaHizi;
	//  Karakter Yukarı sıçraya bilmesini sağlayan değerdir 1 = Sıçrayabilir 0 = Sıçramaz
	public int SicrayisVarMi = 0;


	public int SicramaZamanAsimi = 0;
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
	
		// The cast truncates toward zero. A countdown of 1 minus a deltaTime below 1 becomes 0 in
		// one frame, so SicramaGecikmesi counts frames, not seconds.
		if(	SicramaZamanAsimi > 0)
		{
			SicramaZamanAsimi = (int) (SicramaZamanAsimi - Time.deltaTime);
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
