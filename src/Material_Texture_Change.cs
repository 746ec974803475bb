using UnityEngine;

/// <summary>
/// Static, so all instances share one index; first call shows t[1].
/// </summary>
public class Material_Texture_Change : MonoBehaviour {
	public Material m;
	public Texture[] t; 
	// Use this for initialization
	public static int c;
	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void changecolor()
	{
		c++;
		if (c>t.Length-1)
		{
			c = 0;
		}
		Debug.Log(c+"cuurent index");
		m.SetTexture("_MainTex",t[c]);



	}
}
