/*
 * Declares a component whose NavigateTo method takes an integer id and has an empty body.
 */
using UnityEngine;

public class Navigator : MonoBehaviour
{
    public void NavigateTo(int nId)
    {
    }
}
