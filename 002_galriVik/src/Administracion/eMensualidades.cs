namespace galriVik.Administracion
{
    /// <summary>
    /// How an invoice's due dates are counted: "naturales" is the calendar-month count that the
    /// due-date form and Debe_Generar_Vencimientos take as -1 (their default).
    /// </summary>
    public enum eMensualidades
    {
        naturales = -1
    }
}
