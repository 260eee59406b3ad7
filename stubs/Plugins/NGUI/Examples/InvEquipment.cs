// Stand-in for NGUI's example InvEquipment: a character's equipment slots.
using UnityEngine;

public class InvEquipment : MonoBehaviour
{
}
