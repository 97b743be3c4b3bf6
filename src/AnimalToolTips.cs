/*
 * Shows a per-animal statistics tooltip next to the selected animal's image, then keeps its texts
 * current once a second until closed. AnimalStats reads the selected index from
 * AnimalUpgradeSelector.toolTipInt into the field i, positions the tooltip, fills the stat strings
 * and starts AnimalStatsUpdate. That loop recomputes the same strings for the same i. The loop
 * runs until ToolTipClose stops it or AnimalStats is called again. Both paths write through the
 * shared stat array into statDisplay, so stat must hold at least as many entries as statDisplay.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class AnimalToolTips : MonoBehaviour {

  public RareAnimals rareAnimals;
  public Challenge challenge;
	public string[] stat;
	public GameObject toolTip;
	public RectTransform toolTipTransform;
	public RectTransform toolTipTextBoxTransform;
	public Text[] statDisplay;
	public ItemManager[] animal;
	public Transform[] animalImageTransform;
  public GameObject shinigamiTextObject;
  public bool animalToolTipBool;
	public WaitForSeconds toolTipRefreshTimer = new WaitForSeconds (1.0f);
	public float popPerSec;
	public float valuePerSec;
	public float totalValue;
	public int i;
	public int j;

	/// <summary>
	/// Stopping any running refresh loop first keeps a single loop alive, so the new index is not
	/// overwritten by an older loop.
	/// </summary>
	public void AnimalStats() {
    StopCoroutine ("AnimalStatsUpdate");
    animalToolTipBool = true;
		toolTip.SetActive (true);
    i = AnimalUpgradeSelector.toolTipInt;
		toolTipTransform.transform.eulerAngles = new Vector3 (180, 180, 0);
		toolTipTextBoxTransform.transform.eulerAngles = new Vector3 (180, 180, 0);
    // Picks the tooltip offset from the animal image by screen width, in three bands. A
    // 1080-pixel-wide screen, for example, falls in the middle band and gets (+135, -121.5).
    if (Screen.width > 1800) {
      toolTipTransform.position = new Vector2(animalImageTransform [i].position.x + 185.0f, animalImageTransform [i].position.y - 166.5f);
    }
    else if (Screen.width > 700 && Screen.width <= 1800) {
      toolTipTransform.position = new Vector2(animalImageTransform [i].position.x + 135.0f, animalImageTransform [i].position.y - 121.5f);
    }
    else {
      toolTipTransform.position = new Vector2(animalImageTransform [i].position.x + 50.0f, animalImageTransform [i].position.y - 45.0f);
    }
    stat [0] = "Bought: " + animal [i].animalsBought.ToString ("#,###0");
		stat [1] = "Sold: " + animal [i].animalsSold.ToString ("#,###0");
		stat [2] = "Born: " + animal [i].animalsBorn.ToString ("#,###0");
		stat [3] = "Dead: " + animal [i].animalsDead.ToString ("#,###0");
    // Net births minus deaths per second, scaled up as matingSpeedVisible drops below 1 and by the
    // animal's badge benefit. For example, a birth rate of 50, a death rate of 20,
    // matingSpeedVisible of 1 and no badge benefit give 0.3.
    popPerSec = (animal [i].birthRate / 100f - animal [i].deathRate / 100f) * (1 + (1 - animal [i].matingSpeedVisible)) * (1 + challenge.animalBadgeBenefit[i]);
		stat [4] = "Pop / Sec: " + popPerSec.ToString ("f2");
		valuePerSec = popPerSec * animal [i].sellPrice / BuyMultiplier.buyMultiplier;
		stat [5] = "Val / Sec: $" + NumberConverter.Instance.GetNumberIntoString (valuePerSec, false, false);
		totalValue = animal [i].count * animal [i].sellPrice / BuyMultiplier.buyMultiplier;
    stat [6] = "Value: $" + NumberConverter.Instance.GetNumberIntoString (totalValue, false, false);
    // When rare animal 8 is locked, stat[7] keeps its old text, but the object showing it is
    // hidden.
    if (rareAnimals.animalUnlockedBool [8]) {
      shinigamiTextObject.SetActive(true);
      stat [7] = "Shinigami: $" + NumberConverter.Instance.GetNumberIntoString (rareAnimals.cashEarnedFromShinigami [i], false, false);
    }
    else {
      shinigamiTextObject.SetActive(false);
    }
    for (j = 0; j < statDisplay.Length; j++) {
			statDisplay [j].text = stat [j];
		}
		StartCoroutine ("AnimalStatsUpdate");
	}

	/// <summary>
	/// Each pass waits first, because AnimalStats has already filled the texts once when it started
	/// the loop.
	/// </summary>
	public IEnumerator AnimalStatsUpdate() {
		while (true) {
			yield return toolTipRefreshTimer;
			stat [0] = "Bought: " + animal [i].animalsBought.ToString ("#,###0");
			stat [1] = "Sold: " + animal [i].animalsSold.ToString ("#,###0");
			stat [2] = "Born: " + animal [i].animalsBorn.ToString ("#,###0");
			stat [3] = "Dead: " + animal [i].animalsDead.ToString ("#,###0");
      popPerSec = (animal [i].birthRate / 100f - animal [i].deathRate / 100f) * (1 + (1 - animal [i].matingSpeedVisible)) * (1 + challenge.animalBadgeBenefit[i]);
			stat [4] = "Pop / Sec: " + popPerSec.ToString ("f2");
			valuePerSec = popPerSec * animal [i].sellPrice / BuyMultiplier.buyMultiplier;
			stat [5] = "Val / Sec: $" + NumberConverter.Instance.GetNumberIntoString (valuePerSec, false, false);
			totalValue = animal [i].count * animal [i].sellPrice / BuyMultiplier.buyMultiplier;
      stat [6] = "Value: $" + NumberConverter.Instance.GetNumberIntoString (totalValue, false, false);
      if (rareAnimals.animalUnlockedBool [8]) {
        shinigamiTextObject.SetActive(true);
        stat [7] = "Shinigami: $" + NumberConverter.Instance.GetNumberIntoString (rareAnimals.cashEarnedFromShinigami [i], false, false);
      }
      else {
        shinigamiTextObject.SetActive(false);
      }
      for (j = 0; j < statDisplay.Length; j++) {
				statDisplay [j].text = stat [j];
			}
		}
	}

	public void ToolTipClose() {
    StopCoroutine ("AnimalStatsUpdate");
		toolTip.SetActive (false);
	}
}
