/*
 * Holds a shot at an offset from KarakterAksiyon, mirrored to the last pressed direction key, and
 * while NaturTusu is held fires it that way at NaturFast units per second. NeKadarNaturdu sums the
 * signed distance flown; once its size passes Menzil, the next frame stops the shot and returns it
 * to the holder.
 */
using UnityEngine;

[System.Serializable]
public class NaturMort : MonoBehaviour {


	public float NaturFast;
	public float Menzil;

	public float KarakterdenDolayliKonumX;
	public float KarakterderDolayliKonumY;

	public int KarakterYonu;

	public KeyCode SagYon;
	public KeyCode SolYon;
	public int NeYoneNaturuyo = 0;
	public KeyCode NaturTusu;
	public float NeKadarNaturdu;

	public GameObject KarakterAksiyon;

	public void Start()
	{
	}
	public void Update()
	{	
		if (Mathf.Abs (NeKadarNaturdu) > Menzil)
		{
			NeYoneNaturuyo = 0;
		}
	
		if (NeYoneNaturuyo == 0)
		{
			NeKadarNaturdu = 0;
		}
	
		if (Input.GetKey (SagYon))
		{
			KarakterYonu = 1;
		}
		else if(Input.GetKey(SolYon))
		{
			KarakterYonu = -1;
		}
	
		// Holding the key mid-flight turns the shot to the current facing, and while KarakterYonu
		// is 0 nothing fires.
		if (Input.GetKey (NaturTusu))
			NeYoneNaturuyo = KarakterYonu;
	
		if (NeYoneNaturuyo == 0)
		{
			Vector3 baslangicKonumu = transform.position;
			baslangicKonumu.x = KarakterAksiyon.transform.position.x + KarakterdenDolayliKonumX * KarakterYonu;
			baslangicKonumu.y = KarakterAksiyon.transform.position.y + KarakterderDolayliKonumY;
			transform.position = baslangicKonumu;
		}
	
		Vector3 yeniKonum = transform.position;
		yeniKonum.x = transform.position.x + NeYoneNaturuyo* NaturFast * Time.deltaTime;
		transform.position = yeniKonum;
		NeKadarNaturdu = NeKadarNaturdu + NeYoneNaturuyo* NaturFast * Time.deltaTime;
	}
}
