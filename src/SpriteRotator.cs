using UnityEngine;

public class SpriteRotator : MonoBehaviour {

    Vector3 tempRot;
    public float speed = 2.5f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Angles are re-read from the live rotation each frame, so other changes to the transform
        // are kept.
        tempRot = transform.rotation.eulerAngles;
        // Degrees per second: speed 2.5 at 60 fps adds about 0.042 degrees per frame.
        tempRot.z += speed * Time.deltaTime;

        transform.rotation = Quaternion.Euler(tempRot);
	}
}
