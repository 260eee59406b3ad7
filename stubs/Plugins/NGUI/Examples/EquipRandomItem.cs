// Stand-in for NGUI's example EquipRandomItem: names the equipment a random item is put on.
using UnityEngine;

public class EquipRandomItem : MonoBehaviour
{
    public InvEquipment equipment;
}
