namespace galriVik.Remesas
{
    /// <summary>
    /// Kind of a grouping of collections and payments (ERP_AGRUPA_COBROS_PAGOS.tipo_agrupa). The
    /// other forms write their kinds as numbers (1 invoices collected, 2 supplier invoices paid,
    /// 3-6, 12 and 13 taxes, 7 supplier remittances, 8 customer remittances, 9 payroll due dates,
    /// 10 and 11 the till); a payroll remittance takes the next one.
    /// </summary>
    public enum TiposAgrupacionCobroPago
    {
        RemesaNomina = 14
    }
}
