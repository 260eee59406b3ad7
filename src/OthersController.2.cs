/*
 * Declares three empty methods: one takes nothing, one an integer count and one a ticket type.
 */
using UnityEngine;

public class OthersController : MonoBehaviour
{
    public void OnUpdate()
    {
    }

    public void SetNumber(int nCount)
    {
	    
    }
    
    public void ChangeTicket(CommonHeaderManager.TicketType ticket)
    {
    }
}
