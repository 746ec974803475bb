using UnityEngine;

/// <summary>
/// Static, so all instances share one index; first call shows t[1].
/// </summary>
public class Material_Texture_Change : MonoBehaviour {
	public Material m;
	public Texture[] t; 
	// Use this for initialization
	public static int index;
	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void changecolor()
	{
		index++;
		if (index>t.Length-1)
		{
			index = 0;
		}
		Debug.Log(index+"cuurent index");
		m.SetTexture("_MainTex",t[index]);



	}
}
