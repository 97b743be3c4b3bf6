using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TextColorChanger : MonoBehaviour
{
    //The count text of this species, the same Text as its ItemManager's countDisplay
    public Text countDisplay;

    Color originalColor;


    void Awake()
    {
        originalColor = countDisplay.color;
    }

    // Both tints are started on the ItemManager, not on this behaviour, so they cannot be stopped
    // from here; TextColorChangerStop only puts the color back.
    public IEnumerator textColorChangerBorn()
    {
        countDisplay.color = Color.green;
        yield return new WaitForSeconds(0.5f);
        countDisplay.color = originalColor;
    }

    public IEnumerator textColorChangerDead()
    {
        countDisplay.color = Color.red;
        yield return new WaitForSeconds(0.5f);
        countDisplay.color = originalColor;
    }

    public void TextColorChangerStop()
    {
        countDisplay.color = originalColor;
    }
}
