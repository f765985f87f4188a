namespace TiendaDatos.AgendaDSTableAdapters {
    public class AgendaDA : ERP_AGENDATableAdapter {

		public AgendaDA() {
			this.Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
		}

	}
}
#pragma warning restore 1591
