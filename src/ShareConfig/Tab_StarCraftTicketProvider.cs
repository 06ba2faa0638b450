namespace Shark
{    public class Tab_StarCraftTicketProvider : DataInstance<Tab_StarCraftTicket>
    {  
    	
	}
}
