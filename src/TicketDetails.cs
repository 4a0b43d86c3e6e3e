using UnityEngine;

/// <summary>
/// Ticket details screen; the ticket lists store the tapped row's ticket here.
/// </summary>
public class TicketDetails : MonoBehaviour
{
    public long SelectedTicketID;
}
