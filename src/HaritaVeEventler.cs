/*
 * Each frame, once this object's x is strictly past ikinciyeregecisnoktasi while tur is 1, Map1 is
 * hidden, Map2 is shown and the object goes back to the start point.
 */
using UnityEngine;

[System.Serializable]
public class HaritaVeEventler : MonoBehaviour

{
    public GameObject Map1;
    public GameObject Map2;

    public float baslangicnoktasiX;
    public float baslangicnoktasiY;

    public float ikinciyeregecisnoktasi;

    public int tur;


    public GameObject MapComponent1;
    public GameObject MapComponent2;
    public GameObject MapComponent3;
    public GameObject MapComponent4;
    public GameObject MapComponent5;
    public GameObject MapComponent6;
    public GameObject MapComponent7;
    public GameObject MapComponent8;


   public void Update()
    {

        if (transform.position.x > ikinciyeregecisnoktasi && tur == 1)
        {
            Map1.SetActive(false);
            Map2.SetActive(true);
            // Both coordinates are reset while z keeps its value.
            Vector3 konum = transform.position;
            konum.x = baslangicnoktasiX;
            konum.y = baslangicnoktasiY;
            transform.position = konum;
            // Setting tur to 2 makes the check fail on every later frame, so the swap happens only
            // once; a tur that starts at any value other than 1 never swaps.
            tur = 2;
          
        
        }
    }
    
        
    
    }
