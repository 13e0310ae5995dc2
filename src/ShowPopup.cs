/*
 * Shows a message popup that hides other scene objects while it is open and closes when its close
 * button is tapped or clicked. Showpopup sets the title text, hides "dropsp" and every entry of
 * hidenobj, and calls StartNow, which finds the camera that the per-frame input raycasts need.
 * Cancel reverses the hiding and deactivates the popup.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;
using System.Xml;


public class ShowPopup : MonoBehaviour {
	public GameObject background;
	public GameObject pause;
	public GameObject outBtn;

	public AudioClip selectButton;
	public AudioClip pressButton;

	public GameObject[] butonsArray;
	public GameObject[] LanguageTxt;

	Camera myCamera;
	RaycastHit2D hit;

	GameObject currentBtn;
	XmlDocument prefXml;
    public GameObject[] hidenobj;

    GameObject dropsp;

	public GameObject Title;


	public void StartNow(){
		myCamera = GameObject.Find ("Camera").GetComponent<Camera> ();

		if (background != null) {
			SpriteRenderer srs = background.GetComponent<SpriteRenderer> ();
			float cameraHeight = myCamera.orthographicSize * 2;
			float worldScreenWidth = cameraHeight / Screen.height * Screen.width;
			// Stretches the sprite to the camera's view plus a margin of 2 on each axis, e.g.
			// orthographicSize 5 at 1920x1080 gives a height of 10 and a width of about 17.78, so
			// a 1-unit sprite gets an x-scale of about 19.78.
			srs.transform.localScale = new Vector3 (worldScreenWidth / srs.sprite.bounds.size.x+2f,
				cameraHeight / srs.sprite.bounds.size.y+2f, 1);
		}
		pause.transform.localScale = new Vector3 (0.5f, 0.5f, 1f);
		pause.transform.DOScale (new Vector3 (3f, 3f, 1f), 0.4f)
			.SetEase(Ease.OutBack);

		Title.GetComponent<MeshRenderer> ().sortingLayerName = "GUI";
		Title.GetComponent<MeshRenderer> ().sortingOrder = 11;

	}
	void Update(){
		CheckPress ();
	}
	void CheckPress(){
		// Only a single touch is handled here; with zero or several touches the mouse branch runs
		// instead.
		if (Input.touchCount > 0 && Input.touchCount == 1)
		{
			if (Input.touchCount == 1)
			{
				switch (Input.GetTouch(0).phase)
				{
				case TouchPhase.Began:
					// A zero direction makes the raycast hit only the collider directly under the
					// point.
					hit = Physics2D.Raycast (myCamera.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);
					if (hit.collider != null) {
						Pressed (hit.collider.gameObject);
					}
					break;
				}
					
			}
		} else {
            if (Input.GetMouseButtonDown(0)) {
                hit = Physics2D.Raycast (myCamera.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				if (hit.collider != null) {
					Pressed (hit.collider.gameObject);
				}
				// Plays on every mouse click, even when nothing is hit.
				PlaySound (selectButton, 1); 
			}
		}
	}


	void Pressed(GameObject btn){
		if (btn.name == "popupCloseBtn") {
            Destroy(this.gameObject, 0.1f);

        }
         

	}
    public void Showpopup(string description) {
        StartNow();
        Title.GetComponent<TextMesh>().text = description;
        // Cancel shows this object again only if it was found here.
        dropsp = GameObject.Find("dropsp");
        if (dropsp != null) {
            dropsp.SetActive(false);
        }
        for (int i = 0; i < hidenobj.Length; i++) {
            hidenobj[i].SetActive(false);
        }
        
    }

    public void Cancel() {

        if (dropsp != null) {
            dropsp.SetActive(true);
        }
        this.gameObject.SetActive(false);
        for (int i = 0; i < hidenobj.Length; i++) {
            hidenobj[i].SetActive(true);
        }
    }
	void PlaySound(AudioClip sound, float volume){
		GetComponent<AudioSource> ().PlayOneShot (sound, volume);
	}

	
}
