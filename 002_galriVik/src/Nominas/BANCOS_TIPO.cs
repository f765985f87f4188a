namespace galriVik.Nominas
{
    /// <summary>
    /// Whose account a row of ERP_BANCOS is (its tipo_tabla), as the payroll import looks up the
    /// employee's default bank: 0 the company's own, 1 an employee's.
    /// </summary>
    public enum BANCOS_TIPO
    {
        EMPRESA = 0,
        EMPLEADO = 1
    }
}
