// Stand-in for NGUI's example EquipItems: the item ids a character starts equipped with.
using UnityEngine;

public class EquipItems : MonoBehaviour
{
    public int[] itemIDs;
}
