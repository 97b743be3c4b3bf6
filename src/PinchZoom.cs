using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PinchZoom : MonoBehaviour
{
    public float perspectiveZoomSpeed; // The rate of change of the field of view in perspective mode.
    public float orthoZoomSpeed; // The rate of change of the orthographic size in orthographic mode.

    public Transform zooCanvas; // The actual zoo canvas with the background and all animals gemeObjekts
    public ScrollRect zooScrollRect; //ScrollRect component of ZooScrollview
    public Transform zooScrollRectTransform; //ScrollRect transform of  ZooScrollview
    public WaitForSeconds ScrollRectRefresh = new WaitForSeconds(0.3f);

    public Vector3 touchPos;
    public Vector3 offset;
    public Vector3 newCanvasLocation;

    public bool singleTouchBool;

    private void Start()
    {
        // Pinching disables the ScrollRect in Update, and this loop turns it back on within 0.3 s
        // once fewer than two fingers touch.
        StartCoroutine("EnableScrollRect");
    }

    public IEnumerator EnableScrollRect()
    {
        while (true)
        {


            if (Input.touchCount < 2)
            {
                zooScrollRect.enabled = true;
            }
            yield return ScrollRectRefresh;
        }

    }





    void Update()
    {
        // If there are two touches on the device...
        if (Input.touchCount == 2)
        {
            zooScrollRect.enabled = false;
            // Store both touches.
            Touch touchZero = Input.GetTouch(0);
            Touch touchOne = Input.GetTouch(1);

            // Find the position in the previous frame of each touch.
            Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
            Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;

            // Find the magnitude of the vector (the distance) between the touches in each frame.
            float prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
            float touchDeltaMag = (touchZero.position - touchOne.position).magnitude;

            // Find the difference in the distances between each frame.
            float deltaMagnitudeDiff = prevTouchDeltaMag - touchDeltaMag;

            zooScrollRectTransform.localScale -= new Vector3(deltaMagnitudeDiff * orthoZoomSpeed * 0.4f, deltaMagnitudeDiff * orthoZoomSpeed * 0.4f);


            // An x scale below 1.2 jumps back to 1.3 on both axes. Above 3.5 it is held at 3.5.
            // The check reads only x, so x and y must stay equal.
            if (zooScrollRectTransform.localScale.x < 1.2f)
            {
                zooScrollRectTransform.localScale = new Vector3(1.3f, 1.3f);
            }
            if (zooScrollRectTransform.localScale.x > 3.5f)
            {
                zooScrollRectTransform.localScale = new Vector3(3.5f, 3.5f);
            }


        }



    }

}
