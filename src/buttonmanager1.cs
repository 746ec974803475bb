using UnityEngine;

public class buttonmanager1 : MonoBehaviour {
	public AudioSource audioSource;
	public AudioClip impact;
	// Use this for initialization
	void Start () {
		AudioListener.volume = 1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void openurl(string url){
		Application.OpenURL (url);
	}
	//다른씬 로드
	public void loadscene(string scenename){	
		// Time scale survives scene loads, so it is reset here or a paused scene stays frozen.
		Time.timeScale = 1;
		Application.LoadLevel(scenename);
	}
	public void playaudio1()
	{
		audioSource.PlayOneShot (impact,1f);
	}

}
