using UnityEngine;

/// <summary>
/// Attaching this script to a camera will make it sized and positioned to match Unity's GUILayout regions.
/// This is useful when you want to place 3D objects in pixel-perfect GUILayout regions, such as this:
/// http://i.imgur.com/iPVHd.png
/// </summary>

[AddComponentMenu("NGUI/UI/Viewport Camera")]
[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;

	Camera mCam;

	void Start ()
	{
		mCam = camera;
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			if (topLeft.gameObject.activeInHierarchy)
			{
				Vector3 c0 = sourceCamera.WorldToScreenPoint(topLeft.position);
				Vector3 c1 = sourceCamera.WorldToScreenPoint(bottomRight.position);
				// Screen y grows upward, so the bottom-right corner gives y. Corners (100,600) and
				// (300,200) on 1000x800 give (0.1, 0.25, 0.2, 0.5).
				Rect rect = new Rect(c0.x / Screen.width, c1.y / Screen.height,
					(c1.x - c0.x) / Screen.width, (c0.y - c1.y) / Screen.height);
				// Orthographic size follows the viewport's share of screen height.
				float size = fullSize * rect.height;

				if (rect != mCam.rect) mCam.rect = rect;
				if (mCam.orthographicSize != size) mCam.orthographicSize = size;
				mCam.enabled = true;
			}
			else
			{
				// Camera turns off while the top-left corner is inactive.
				mCam.enabled = false;
			}
		}
	}
}
