/*
 * Copies this instance's intSelect into the static rareAnimalInt whenever RareAnimalSelector is
 * called.
 */
using UnityEngine;

public class IntSelect : MonoBehaviour
{
    public static int rareAnimalInt;

    //Int Start

    public int intSelect;

    //Int End

    public void RareAnimalSelector()
    {
        rareAnimalInt = intSelect;
    }
}
