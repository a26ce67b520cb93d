using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
public class texxx : MonoBehaviour {
	public GameObject levelz;
	public GameObject userinputz;
	public GameObject nxt1;
	public GameObject texttt;
	public GameObject userinputzz;
	public InputField pname1;
	// Use this for initialization
	void Start () {
		pname1.text = PlayerPrefs.GetString ("name1");
	}

	// Update is called once per frame
	void Update () {
		// Shown exactly while the name has two or more characters.
		nxt1.SetActive (pname1.text.Length>1);
		// Saved every frame, so Start restores the latest typed name.
		PlayerPrefs.SetString ("name1", pname1.text);
	}

	public void next()
	{
		texttt.SetActive (true);
		userinputzz.SetActive (false);
	}

	public void back()
	{
		levelz.SetActive (true);
		userinputz.SetActive (false);
	}
}
