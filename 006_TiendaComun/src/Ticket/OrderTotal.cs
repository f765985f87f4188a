namespace Ticket
{
    /// <summary>
    /// Totals are strings of a name and an amount joined by one delimiter character, as OrderItem
    /// does for the items. That character must not appear in the name or the amount.
    /// </summary>
    public class OrderTotal
    {
        private char[] delimitador = { '?' };

        public OrderTotal(char delimit)
        {
            delimitador = new char[] { delimit };
        }

        public string GenerateTotal(string totalName, string price)
        {
            return totalName + delimitador[0].ToString() + price;
        }

        public string GetTotalName(string totalItem)
        {
            string[] temp = totalItem.Split(delimitador);
            return temp[0];
        }

        public string GetTotalCantidad(string totalItem)
        {
            string[] temp = totalItem.Split(delimitador);
            return temp[1];
        }
    }
}
