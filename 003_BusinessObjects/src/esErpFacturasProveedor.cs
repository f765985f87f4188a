namespace BusinessObjects
{
    /// <summary>
    /// The class is abstract, so instances come from a derived class, and that class supplies the
    /// query used by the dynamic load path by overriding GetDynamicQuery. It is serializable, but
    /// the lazily built string view is excluded from serialization and is rebuilt on first use.
    /// </summary>
    [System.Serializable]
    public abstract class esErpFacturasProveedor : EntitySpaces.Core.esEntity
    {
    	/// <summary>
    	/// The six _UpTo fields cache related objects reached through foreign-key columns of this
    	/// record. Each key's property setter sets its field to null when SetSystemInt32 returns
    	/// true, so a later read cannot return the object that belonged to the previous key. The
    	/// fields are protected internal, so derived classes and code in the same assembly can
    	/// reach them directly. CLSCompliant(false) excludes them from CLS compliance checks.
    	/// </summary>
    	[System.CLSCompliant(false)]
    	protected internal ErpFacturasProveedor _UpToErpFacturasProveedorByFacturaRectificaA;
    	[System.CLSCompliant(false)]
    	protected internal ErpBancos _UpToErpBancosByBancoEmpresaFk;
    	[System.CLSCompliant(false)]
    	protected internal ErpContratoProveedor _UpToErpContratoProveedorByContratoFk;
    	[System.CLSCompliant(false)]
    	protected internal ErpDependientes _UpToErpDependientesByIdDependiente;
    	[System.CLSCompliant(false)]
    	protected internal ErpObras _UpToErpObrasByIdObra;
    	[System.CLSCompliant(false)]
    	protected internal ErpProveedorBanco _UpToErpProveedorBancoByBancoProveedorFk;

    	/// <summary>
    	/// NonSerialized keeps the string view out of serialized output. After deserialization this
    	/// field is null, and the str getter creates a new view bound to the restored entity the
    	/// first time it is read.
    	/// </summary>
    	[System.NonSerialized]
    	private esErpFacturasProveedor.esStrings esstrings;

    	/// <summary>
    	/// Returns null in this class. LoadByPrimaryKeyDynamic calls Where and Load on the returned
    	/// object without checking it, so the dynamic path depends on a derived override that
    	/// returns a usable query.
    	/// </summary>
    	protected virtual esErpFacturasProveedorQuery GetDynamicQuery()
    	{
    		return null;
    	}

    	public esErpFacturasProveedor()
    	{
    	}

    	/// <summary>
    	/// Passes an existing DataRow to the base esEntity constructor instead of loading one from
    	/// the database. The typed properties then read and write through the base class.
    	/// </summary>
    	public esErpFacturasProveedor(System.Data.DataRow row) : base(row)
    	{
    	}

		#region LoadByPrimaryKey 
		
    	/// <summary>
    	/// The load path comes from the SqlAccessType configured on the entity's connection.
    	/// DynamicSQL builds a WHERE query; any other value uses the stored procedure. The bool
    	/// result is whatever the chosen loader returns. For example, a connection set to
    	/// DynamicSQL with idFactura 42 runs a query filtered on IdFactura equal to 42.
    	/// </summary>
    	public virtual bool LoadByPrimaryKey(int idFactura)
    	{
			// Only DynamicSQL takes the query branch. Every other value of the enum falls through
			// to the stored-procedure branch.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idFactura); 
			else
				return LoadByPrimaryKeyStoredProcedure(idFactura);
		}

		/// <summary>
		/// Uses the same dispatch as the overload above, but the caller names the access type. This
		/// call ignores the connection's own SqlAccessType setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int idFactura)
    	{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idFactura); 
			else
				return LoadByPrimaryKeyStoredProcedure(idFactura);		
		}

		/// <summary>
		/// Loads the record through a query object rather than a named procedure. The query comes
		/// from the virtual GetDynamicQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int idFactura)
		{
			// GetDynamicQuery returns null in this class, so this line relies on the derived
			// class's override.
			esErpFacturasProveedorQuery query = this.GetDynamicQuery();
			// query.IdFactura == idFactura does not compare two values in C#. EntitySpaces
			// overloads the operator to build a where condition, which Where attaches to the
			// query.
			query.Where(query.IdFactura == idFactura);
			// When the query was set up through InitQuery, the table it loads goes to
			// OnQueryLoaded. That method fills this entity and throws if more than one row came
			// back.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int idFactura)
		{
			// Builds the parameter set for the primary-key procedure. The single parameter is
			// named IdFactura, and that name decides which procedure parameter receives the key.
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			parms.Add("IdFactura", idFactura);
			// es.spLoadByPrimaryKey supplies the procedure name. base.Load runs the procedure with
			// the parameter set, and its bool is returned to the caller of LoadByPrimaryKey.
			return base.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region SetProper
		
    	/// <summary>
    	/// Applies each dictionary entry through SetProperty, in the dictionary's enumeration
    	/// order. The foreach casts every key to string, so a non-string key throws
    	/// InvalidCastException. An unknown name throws from SetProperty after earlier entries have
    	/// already been written, which leaves the entity partly updated.
    	/// </summary>
    	public override void SetProperties(System.Collections.IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                // Each entry goes through the full dispatch of SetProperty, including row creation
                // and the type checks, so these rules apply to every entry.
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Sets one value by name and has three outcomes. A name known to the column metadata is
        /// routed to the text view or the typed property. A name that only the DataTable has is
        /// written raw into the row. Any other name throws.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
			// Creates a row when none exists yet, so that both the typed setters and the raw Row
			// write below have a row to target. The fallback branch reads this.Row.Table, which
			// needs a non-null Row.
			if (this.Row == null) this.AddNew();

            // The lookup uses the property name, such as "ImpIva1", not the column name "Imp_Iva1"
            // that the typed properties pass to the base getters and setters.
            EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// A non-null result means the metadata knows the name. The switches below then match
			// it against property names, exactly and case-sensitively.
			if (col != null)
			{
				// Both null and string values go to the text view. There, null and "" alike set
				// the column to null, and any other string is parsed into the column's type. The
				// check compares the exact runtime type name, so only a real System.String takes
				// this branch.
				if (value == null || value.GetType().ToString() == "System.String")
	            {
	                // Use the strongly typed property
	                switch (name)
	                {
						// Example: SetProperty("IdFactura", "15") runs str.IdFactura = "15", which
						// converts with Convert.ToInt32 and stores 15. The string "abc" would
						// throw FormatException from that conversion.
						case "IdFactura": this.str.IdFactura = (string)value; break; 
						case "Registro": this.str.Registro = (string)value; break; 
						// Date text is parsed by Convert.ToDateTime with the current culture, so
						// the same string can yield different dates on machines with different
						// day/month orders.
						case "Fecha": this.str.Fecha = (string)value; break; 
						case "Ejercicio": this.str.Ejercicio = (string)value; break; 
						// For text columns such as Proveedor, the text view stores the string
						// unchanged. An empty string becomes null.
						case "Proveedor": this.str.Proveedor = (string)value; break; 
						case "Concepto": this.str.Concepto = (string)value; break; 
						// Decimal text is parsed with the current culture. Under a culture whose
						// decimal separator is a comma, "12,5" becomes 12.5, while "12.5" may be
						// rejected or misread.
						case "Base1": this.str.Base1 = (string)value; break; 
						case "Iva1": this.str.Iva1 = (string)value; break; 
						case "Rec1": this.str.Rec1 = (string)value; break; 
						case "ImpIva1": this.str.ImpIva1 = (string)value; break; 
						case "ImpRec1": this.str.ImpRec1 = (string)value; break; 
						case "Pagado": this.str.Pagado = (string)value; break; 
						case "Total": this.str.Total = (string)value; break; 
						case "Nombre": this.str.Nombre = (string)value; break; 
						// Boolean text goes through Convert.ToBoolean, which accepts "True" or
						// "False" in any casing but throws FormatException for text such as "1".
						case "CecontaContab": this.str.CecontaContab = (string)value; break; 
						case "Exenta": this.str.Exenta = (string)value; break; 
						case "Cif": this.str.Cif = (string)value; break; 
						case "Base2": this.str.Base2 = (string)value; break; 
						case "Iva2": this.str.Iva2 = (string)value; break; 
						case "ImpIva2": this.str.ImpIva2 = (string)value; break; 
						case "Rec2": this.str.Rec2 = (string)value; break; 
						case "ImpRec2": this.str.ImpRec2 = (string)value; break; 
						case "Base3": this.str.Base3 = (string)value; break; 
						case "Iva3": this.str.Iva3 = (string)value; break; 
						case "ImpIva3": this.str.ImpIva3 = (string)value; break; 
						case "Rec3": this.str.Rec3 = (string)value; break; 
						case "ImpRec3": this.str.ImpRec3 = (string)value; break; 
						case "NumRegFra": this.str.NumRegFra = (string)value; break; 
						case "Conforme": this.str.Conforme = (string)value; break; 
						case "Comentario": this.str.Comentario = (string)value; break; 
						case "Centro": this.str.Centro = (string)value; break; 
						case "TipoFra": this.str.TipoFra = (string)value; break; 
						case "FPago": this.str.FPago = (string)value; break; 
						case "PorcentRet": this.str.PorcentRet = (string)value; break; 
						case "ImportRet": this.str.ImportRet = (string)value; break; 
						case "ConcFra": this.str.ConcFra = (string)value; break; 
						case "CodPoblacionProv": this.str.CodPoblacionProv = (string)value; break; 
						case "NomPoblacionProv": this.str.NomPoblacionProv = (string)value; break; 
						case "CodProvinciaProv": this.str.CodProvinciaProv = (string)value; break; 
						case "NomProvinciaProv": this.str.NomProvinciaProv = (string)value; break; 
						// The text path ends in the typed BancoEmpresaFk setter, so setting the
						// key as text also clears the cached bank object.
						case "BancoEmpresaFk": this.str.BancoEmpresaFk = (string)value; break; 
						case "BancoProveedorFk": this.str.BancoProveedorFk = (string)value; break; 
						case "FinEnlace": this.str.FinEnlace = (string)value; break; 
						case "EnviadoSii": this.str.EnviadoSii = (string)value; break; 
						case "FechaEnvioSii": this.str.FechaEnvioSii = (string)value; break; 
						case "IdDepartamento": this.str.IdDepartamento = (string)value; break; 
						case "BaseRetencion": this.str.BaseRetencion = (string)value; break; 
						case "TotalCobrar": this.str.TotalCobrar = (string)value; break; 
						case "FechaRegistro": this.str.FechaRegistro = (string)value; break; 
						case "IdObra": this.str.IdObra = (string)value; break; 
						case "IdDependiente": this.str.IdDependiente = (string)value; break; 
						case "TipoCreaVencimiento": this.str.TipoCreaVencimiento = (string)value; break; 
						case "IdCeges": this.str.IdCeges = (string)value; break; 
						case "EnviadoCeGes": this.str.EnviadoCeGes = (string)value; break; 
						case "FechaEnvioCeGes": this.str.FechaEnvioCeGes = (string)value; break; 
						case "InputarGastoObra": this.str.InputarGastoObra = (string)value; break; 
						case "FechaSistema": this.str.FechaSistema = (string)value; break; 
						case "ApartadoFk": this.str.ApartadoFk = (string)value; break; 
						case "TipoOpera": this.str.TipoOpera = (string)value; break; 
						case "TIpoFac": this.str.TIpoFac = (string)value; break; 
						case "IdLiquidacion": this.str.IdLiquidacion = (string)value; break; 
						case "MultiDepart": this.str.MultiDepart = (string)value; break; 
						case "ContratoFk": this.str.ContratoFk = (string)value; break; 
						case "Iva1Repercutido": this.str.Iva1Repercutido = (string)value; break; 
						case "Iva2Repercutido": this.str.Iva2Repercutido = (string)value; break; 
						case "Iva3Repercutido": this.str.Iva3Repercutido = (string)value; break; 
						case "Base4": this.str.Base4 = (string)value; break; 
						case "Iva4": this.str.Iva4 = (string)value; break; 
						case "ImpIva4": this.str.ImpIva4 = (string)value; break; 
						case "Rec4": this.str.Rec4 = (string)value; break; 
						case "ImpRec4": this.str.ImpRec4 = (string)value; break; 
						case "Iva4Repercutido": this.str.Iva4Repercutido = (string)value; break; 
						case "Base5": this.str.Base5 = (string)value; break; 
						case "Iva5": this.str.Iva5 = (string)value; break; 
						case "ImpIva5": this.str.ImpIva5 = (string)value; break; 
						case "Rec5": this.str.Rec5 = (string)value; break; 
						case "ImpRec5": this.str.ImpRec5 = (string)value; break; 
						case "Iva5Repercutido": this.str.Iva5Repercutido = (string)value; break; 
						// The text path ends in the FacturaRectificaA setter, so the cached linked
						// invoice is cleared here too.
						case "FacturaRectificaA": this.str.FacturaRectificaA = (string)value; break; 

	                }
	            }
	            else
	            {
	                // Set the strongly typed property
	                switch (name)
	                {
						// A non-string value is assigned only when its runtime type name equals
						// the column's CLR type exactly. Otherwise the case does nothing and
						// raises no error. Example: an Int64 value 15 for IdFactura matches no
						// test, and IdFactura stays unchanged.
						case "IdFactura": if (value == null || value.GetType().ToString() == "System.Int32") this.IdFactura = (System.Int32?)value; break;
						case "Registro": if (value == null || value.GetType().ToString() == "System.Int32") this.Registro = (System.Int32?)value; break;
						// Only a System.DateTime is accepted here. Other date representations,
						// such as DateTimeOffset, are skipped without error.
						case "Fecha": if (value == null || value.GetType().ToString() == "System.DateTime") this.Fecha = (System.DateTime?)value; break;
						case "Ejercicio": if (value == null || value.GetType().ToString() == "System.Int32") this.Ejercicio = (System.Int32?)value; break;
						// Only a System.Decimal is accepted, so a double 12.5 is dropped while
						// 12.5m is stored. Proveedor, Concepto, Nombre, Cif, Comentario, Centro,
						// TipoFra and the four population and province text columns have no case
						// in this switch. A non-string value for any of them is ignored.
						case "Base1": if (value == null || value.GetType().ToString() == "System.Decimal") this.Base1 = (System.Decimal?)value; break;
						case "Iva1": if (value == null || value.GetType().ToString() == "System.Decimal") this.Iva1 = (System.Decimal?)value; break;
						case "Rec1": if (value == null || value.GetType().ToString() == "System.Decimal") this.Rec1 = (System.Decimal?)value; break;
						case "ImpIva1": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImpIva1 = (System.Decimal?)value; break;
						case "ImpRec1": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImpRec1 = (System.Decimal?)value; break;
						case "Pagado": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pagado = (System.Decimal?)value; break;
						case "Total": if (value == null || value.GetType().ToString() == "System.Decimal") this.Total = (System.Decimal?)value; break;
						// Only a System.Boolean is accepted. An integer such as 1 does not match
						// and leaves CecontaContab unchanged.
						case "CecontaContab": if (value == null || value.GetType().ToString() == "System.Boolean") this.CecontaContab = (System.Boolean?)value; break;
						case "Exenta": if (value == null || value.GetType().ToString() == "System.Decimal") this.Exenta = (System.Decimal?)value; break;
						case "Base2": if (value == null || value.GetType().ToString() == "System.Decimal") this.Base2 = (System.Decimal?)value; break;
						case "Iva2": if (value == null || value.GetType().ToString() == "System.Decimal") this.Iva2 = (System.Decimal?)value; break;
						case "ImpIva2": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImpIva2 = (System.Decimal?)value; break;
						case "Rec2": if (value == null || value.GetType().ToString() == "System.Decimal") this.Rec2 = (System.Decimal?)value; break;
						case "ImpRec2": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImpRec2 = (System.Decimal?)value; break;
						case "Base3": if (value == null || value.GetType().ToString() == "System.Decimal") this.Base3 = (System.Decimal?)value; break;
						case "Iva3": if (value == null || value.GetType().ToString() == "System.Decimal") this.Iva3 = (System.Decimal?)value; break;
						case "ImpIva3": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImpIva3 = (System.Decimal?)value; break;
						case "Rec3": if (value == null || value.GetType().ToString() == "System.Decimal") this.Rec3 = (System.Decimal?)value; break;
						case "ImpRec3": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImpRec3 = (System.Decimal?)value; break;
						// Integer columns accept only System.Int32. An Int16 or Int64 of the same
						// numeric value is ignored.
						case "NumRegFra": if (value == null || value.GetType().ToString() == "System.Int32") this.NumRegFra = (System.Int32?)value; break;
						case "Conforme": if (value == null || value.GetType().ToString() == "System.Boolean") this.Conforme = (System.Boolean?)value; break;
						case "FPago": if (value == null || value.GetType().ToString() == "System.Int32") this.FPago = (System.Int32?)value; break;
						case "PorcentRet": if (value == null || value.GetType().ToString() == "System.Decimal") this.PorcentRet = (System.Decimal?)value; break;
						case "ImportRet": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImportRet = (System.Decimal?)value; break;
						case "ConcFra": if (value == null || value.GetType().ToString() == "System.Int32") this.ConcFra = (System.Int32?)value; break;
						// Assigning through the property, rather than writing to the row, keeps
						// the cache clearing in the BancoEmpresaFk setter.
						case "BancoEmpresaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.BancoEmpresaFk = (System.Int32?)value; break;
						// The same applies to BancoProveedorFk and its cached ErpProveedorBanco
						// object.
						case "BancoProveedorFk": if (value == null || value.GetType().ToString() == "System.Int32") this.BancoProveedorFk = (System.Int32?)value; break;
						case "FinEnlace": if (value == null || value.GetType().ToString() == "System.Boolean") this.FinEnlace = (System.Boolean?)value; break;
						case "EnviadoSii": if (value == null || value.GetType().ToString() == "System.Boolean") this.EnviadoSii = (System.Boolean?)value; break;
						case "FechaEnvioSii": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaEnvioSii = (System.DateTime?)value; break;
						case "IdDepartamento": if (value == null || value.GetType().ToString() == "System.Int32") this.IdDepartamento = (System.Int32?)value; break;
						case "BaseRetencion": if (value == null || value.GetType().ToString() == "System.Decimal") this.BaseRetencion = (System.Decimal?)value; break;
						case "TotalCobrar": if (value == null || value.GetType().ToString() == "System.Decimal") this.TotalCobrar = (System.Decimal?)value; break;
						case "FechaRegistro": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaRegistro = (System.DateTime?)value; break;
						// The IdObra setter clears the cached ErpObras object when the base setter
						// returns true.
						case "IdObra": if (value == null || value.GetType().ToString() == "System.Int32") this.IdObra = (System.Int32?)value; break;
						// The IdDependiente setter clears the cached ErpDependientes object when
						// the base setter returns true.
						case "IdDependiente": if (value == null || value.GetType().ToString() == "System.Int32") this.IdDependiente = (System.Int32?)value; break;
						case "TipoCreaVencimiento": if (value == null || value.GetType().ToString() == "System.Int32") this.TipoCreaVencimiento = (System.Int32?)value; break;
						case "IdCeges": if (value == null || value.GetType().ToString() == "System.Int32") this.IdCeges = (System.Int32?)value; break;
						case "EnviadoCeGes": if (value == null || value.GetType().ToString() == "System.Boolean") this.EnviadoCeGes = (System.Boolean?)value; break;
						case "FechaEnvioCeGes": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaEnvioCeGes = (System.DateTime?)value; break;
						case "InputarGastoObra": if (value == null || value.GetType().ToString() == "System.Boolean") this.InputarGastoObra = (System.Boolean?)value; break;
						case "FechaSistema": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaSistema = (System.DateTime?)value; break;
						case "ApartadoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.ApartadoFk = (System.Int32?)value; break;
						case "TipoOpera": if (value == null || value.GetType().ToString() == "System.Int32") this.TipoOpera = (System.Int32?)value; break;
						case "TIpoFac": if (value == null || value.GetType().ToString() == "System.Int32") this.TIpoFac = (System.Int32?)value; break;
						case "IdLiquidacion": if (value == null || value.GetType().ToString() == "System.Int32") this.IdLiquidacion = (System.Int32?)value; break;
						case "MultiDepart": if (value == null || value.GetType().ToString() == "System.Boolean") this.MultiDepart = (System.Boolean?)value; break;
						// The ContratoFk setter clears the cached ErpContratoProveedor object when
						// the base setter returns true.
						case "ContratoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.ContratoFk = (System.Int32?)value; break;
						case "Iva1Repercutido": if (value == null || value.GetType().ToString() == "System.Boolean") this.Iva1Repercutido = (System.Boolean?)value; break;
						case "Iva2Repercutido": if (value == null || value.GetType().ToString() == "System.Boolean") this.Iva2Repercutido = (System.Boolean?)value; break;
						case "Iva3Repercutido": if (value == null || value.GetType().ToString() == "System.Boolean") this.Iva3Repercutido = (System.Boolean?)value; break;
						case "Base4": if (value == null || value.GetType().ToString() == "System.Decimal") this.Base4 = (System.Decimal?)value; break;
						case "Iva4": if (value == null || value.GetType().ToString() == "System.Decimal") this.Iva4 = (System.Decimal?)value; break;
						case "ImpIva4": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImpIva4 = (System.Decimal?)value; break;
						case "Rec4": if (value == null || value.GetType().ToString() == "System.Decimal") this.Rec4 = (System.Decimal?)value; break;
						case "ImpRec4": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImpRec4 = (System.Decimal?)value; break;
						case "Iva4Repercutido": if (value == null || value.GetType().ToString() == "System.Boolean") this.Iva4Repercutido = (System.Boolean?)value; break;
						case "Base5": if (value == null || value.GetType().ToString() == "System.Decimal") this.Base5 = (System.Decimal?)value; break;
						case "Iva5": if (value == null || value.GetType().ToString() == "System.Decimal") this.Iva5 = (System.Decimal?)value; break;
						case "ImpIva5": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImpIva5 = (System.Decimal?)value; break;
						case "Rec5": if (value == null || value.GetType().ToString() == "System.Decimal") this.Rec5 = (System.Decimal?)value; break;
						case "ImpRec5": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImpRec5 = (System.Decimal?)value; break;
						case "Iva5Repercutido": if (value == null || value.GetType().ToString() == "System.Boolean") this.Iva5Repercutido = (System.Boolean?)value; break;
						// The FacturaRectificaA setter clears the cached linked invoice when the
						// base setter returns true.
						case "FacturaRectificaA": if (value == null || value.GetType().ToString() == "System.Int32") this.FacturaRectificaA = (System.Int32?)value; break;
	                }
	            }
	        }
	        else if (this.Row.Table.Columns.Contains(name))
	        {
				// The DataRow indexer stores the object as given. The DataTable then applies its
				// own column type rules to it.
				this.Row[name] = value;
			}
	        else
	        {
	            // A name found in neither place throws a plain System.Exception whose message
	            // contains the name. AddNew above may already have created a row even though
	            // nothing was set.
	            throw new System.Exception("SetProperty Error: '" + name + "' not found");
	        }
		}
		
		#endregion		
		
		#region Properties

    #region IdFactura

			/// <summary>
			/// This is the primary key that both LoadByPrimaryKey paths filter on. The property and
			/// the column share the name IdFactura. Each typed property maps to one column, and the
			/// string passed to the base getter or setter is the column name.
			/// </summary>
			virtual public System.Int32? IdFactura
			{
	    		get
				{
					return base.GetSystemInt32("IdFactura");
				}

				set
				{
					base.SetSystemInt32("IdFactura", value);
				}
			}
		#endregion

		#region Registro

			virtual public System.Int32? Registro
			{
	    		get
				{
					return base.GetSystemInt32("Registro");
				}

				set
				{
					base.SetSystemInt32("Registro", value);
				}
			}
		#endregion

		#region Fecha

			/// <summary>
			/// A DateTime column. Its text form in esStrings is formatted and parsed with the
			/// current culture.
			/// </summary>
			virtual public System.DateTime? Fecha
			{
	    		get
				{
					return base.GetSystemDateTime("Fecha");
				}

				set
				{
					base.SetSystemDateTime("Fecha", value);
				}
			}
		#endregion

		#region Ejercicio

			virtual public System.Int32? Ejercicio
			{
	    		get
				{
					return base.GetSystemInt32("Ejercicio");
				}

				set
				{
					base.SetSystemInt32("Ejercicio", value);
				}
			}
		#endregion

		#region Proveedor

			/// <summary>
			/// Text columns have no nullable wrapper. The text view maps an empty string to null
			/// when writing.
			/// </summary>
			virtual public System.String Proveedor
			{
	    		get
				{
					return base.GetSystemString("Proveedor");
				}

				set
				{
					base.SetSystemString("Proveedor", value);
				}
			}
		#endregion

		#region Concepto

			virtual public System.String Concepto
			{
	    		get
				{
					return base.GetSystemString("Concepto");
				}

				set
				{
					base.SetSystemString("Concepto", value);
				}
			}
		#endregion

		#region Base1

			virtual public System.Decimal? Base1
			{
	    		get
				{
					return base.GetSystemDecimal("Base1");
				}

				set
				{
					base.SetSystemDecimal("Base1", value);
				}
			}
		#endregion

		#region Iva1

			virtual public System.Decimal? Iva1
			{
	    		get
				{
					return base.GetSystemDecimal("Iva1");
				}

				set
				{
					base.SetSystemDecimal("Iva1", value);
				}
			}
		#endregion

		#region Rec1

			virtual public System.Decimal? Rec1
			{
	    		get
				{
					return base.GetSystemDecimal("Rec1");
				}

				set
				{
					base.SetSystemDecimal("Rec1", value);
				}
			}
		#endregion

		#region ImpIva1

			/// <summary>
			/// The column is named Imp_Iva1 while the property is ImpIva1. Raw Row access and
			/// queries written against the table need the underscore form, and the SetProperty
			/// switch needs the property form.
			/// </summary>
			virtual public System.Decimal? ImpIva1
			{
	    		get
				{
					return base.GetSystemDecimal("Imp_Iva1");
				}

				set
				{
					base.SetSystemDecimal("Imp_Iva1", value);
				}
			}
		#endregion

		#region ImpRec1

			/// <summary>
			/// The column is named Imp_Rec1, with the underscore that the property name drops.
			/// </summary>
			virtual public System.Decimal? ImpRec1
			{
	    		get
				{
					return base.GetSystemDecimal("Imp_Rec1");
				}

				set
				{
					base.SetSystemDecimal("Imp_Rec1", value);
				}
			}
		#endregion

		#region Pagado

			virtual public System.Decimal? Pagado
			{
	    		get
				{
					return base.GetSystemDecimal("Pagado");
				}

				set
				{
					base.SetSystemDecimal("Pagado", value);
				}
			}
		#endregion

		#region Total

			virtual public System.Decimal? Total
			{
	    		get
				{
					return base.GetSystemDecimal("Total");
				}

				set
				{
					base.SetSystemDecimal("Total", value);
				}
			}
		#endregion

		#region Nombre

			virtual public System.String Nombre
			{
	    		get
				{
					return base.GetSystemString("Nombre");
				}

				set
				{
					base.SetSystemString("Nombre", value);
				}
			}
		#endregion

		#region CecontaContab

			/// <summary>
			/// The column is named Ceconta_Contab. Only the property name CecontaContab matches the
			/// SetProperty switch.
			/// </summary>
			virtual public System.Boolean? CecontaContab
			{
	    		get
				{
					return base.GetSystemBoolean("Ceconta_Contab");
				}

				set
				{
					base.SetSystemBoolean("Ceconta_Contab", value);
				}
			}
		#endregion

		#region Exenta

			virtual public System.Decimal? Exenta
			{
	    		get
				{
					return base.GetSystemDecimal("Exenta");
				}

				set
				{
					base.SetSystemDecimal("Exenta", value);
				}
			}
		#endregion

		#region Cif

			/// <summary>
			/// The column is named CIF in capitals, while the property and the SetProperty case use
			/// Cif.
			/// </summary>
			virtual public System.String Cif
			{
	    		get
				{
					return base.GetSystemString("CIF");
				}

				set
				{
					base.SetSystemString("CIF", value);
				}
			}
		#endregion

		#region Base2

			virtual public System.Decimal? Base2
			{
	    		get
				{
					return base.GetSystemDecimal("Base2");
				}

				set
				{
					base.SetSystemDecimal("Base2", value);
				}
			}
		#endregion

		#region Iva2

			virtual public System.Decimal? Iva2
			{
	    		get
				{
					return base.GetSystemDecimal("Iva2");
				}

				set
				{
					base.SetSystemDecimal("Iva2", value);
				}
			}
		#endregion

		#region ImpIva2

			/// <summary>
			/// Like ImpIva1, this property reads and writes the underscored column Imp_Iva2.
			/// </summary>
			virtual public System.Decimal? ImpIva2
			{
	    		get
				{
					return base.GetSystemDecimal("Imp_Iva2");
				}

				set
				{
					base.SetSystemDecimal("Imp_Iva2", value);
				}
			}
		#endregion

		#region Rec2

			virtual public System.Decimal? Rec2
			{
	    		get
				{
					return base.GetSystemDecimal("Rec2");
				}

				set
				{
					base.SetSystemDecimal("Rec2", value);
				}
			}
		#endregion

		#region ImpRec2

			/// <summary>
			/// The column is named Imp_Rec2.
			/// </summary>
			virtual public System.Decimal? ImpRec2
			{
	    		get
				{
					return base.GetSystemDecimal("Imp_Rec2");
				}

				set
				{
					base.SetSystemDecimal("Imp_Rec2", value);
				}
			}
		#endregion

		#region Base3

			virtual public System.Decimal? Base3
			{
	    		get
				{
					return base.GetSystemDecimal("Base3");
				}

				set
				{
					base.SetSystemDecimal("Base3", value);
				}
			}
		#endregion

		#region Iva3

			virtual public System.Decimal? Iva3
			{
	    		get
				{
					return base.GetSystemDecimal("Iva3");
				}

				set
				{
					base.SetSystemDecimal("Iva3", value);
				}
			}
		#endregion

		#region ImpIva3

			virtual public System.Decimal? ImpIva3
			{
	    		get
				{
					// The column is named Imp_Iva3.
					return base.GetSystemDecimal("Imp_Iva3");
				}

				set
				{
					base.SetSystemDecimal("Imp_Iva3", value);
				}
			}
		#endregion

		#region Rec3

			virtual public System.Decimal? Rec3
			{
	    		get
				{
					return base.GetSystemDecimal("Rec3");
				}

				set
				{
					base.SetSystemDecimal("Rec3", value);
				}
			}
		#endregion

		#region ImpRec3

			virtual public System.Decimal? ImpRec3
			{
	    		get
				{
					// The column is named Imp_Rec3.
					return base.GetSystemDecimal("Imp_Rec3");
				}

				set
				{
					base.SetSystemDecimal("Imp_Rec3", value);
				}
			}
		#endregion

		#region NumRegFra

			virtual public System.Int32? NumRegFra
			{
	    		get
				{
					return base.GetSystemInt32("NumRegFra");
				}

				set
				{
					base.SetSystemInt32("NumRegFra", value);
				}
			}
		#endregion

		#region Conforme

			virtual public System.Boolean? Conforme
			{
	    		get
				{
					return base.GetSystemBoolean("Conforme");
				}

				set
				{
					base.SetSystemBoolean("Conforme", value);
				}
			}
		#endregion

		#region Comentario

			virtual public System.String Comentario
			{
	    		get
				{
					return base.GetSystemString("Comentario");
				}

				set
				{
					base.SetSystemString("Comentario", value);
				}
			}
		#endregion

		#region Centro

			virtual public System.String Centro
			{
	    		get
				{
					return base.GetSystemString("Centro");
				}

				set
				{
					base.SetSystemString("Centro", value);
				}
			}
		#endregion

		#region TipoFra

			virtual public System.String TipoFra
			{
	    		get
				{
					return base.GetSystemString("TipoFra");
				}

				set
				{
					base.SetSystemString("TipoFra", value);
				}
			}
		#endregion

		#region FPago

			virtual public System.Int32? FPago
			{
	    		get
				{
					return base.GetSystemInt32("FPago");
				}

				set
				{
					base.SetSystemInt32("FPago", value);
				}
			}
		#endregion

		#region PorcentRet

			/// <summary>
			/// The column is named Porcent_Ret.
			/// </summary>
			virtual public System.Decimal? PorcentRet
			{
	    		get
				{
					return base.GetSystemDecimal("Porcent_Ret");
				}

				set
				{
					base.SetSystemDecimal("Porcent_Ret", value);
				}
			}
		#endregion

		#region ImportRet

			/// <summary>
			/// The column is named Import_Ret.
			/// </summary>
			virtual public System.Decimal? ImportRet
			{
	    		get
				{
					return base.GetSystemDecimal("Import_Ret");
				}

				set
				{
					base.SetSystemDecimal("Import_Ret", value);
				}
			}
		#endregion

		#region ConcFra

			virtual public System.Int32? ConcFra
			{
	    		get
				{
					return base.GetSystemInt32("ConcFra");
				}

				set
				{
					base.SetSystemInt32("ConcFra", value);
				}
			}
		#endregion

		#region CodPoblacionProv

			/// <summary>
			/// The column uses a lower-case suffix: Cod_Poblacion_prov.
			/// </summary>
			virtual public System.String CodPoblacionProv
			{
	    		get
				{
					return base.GetSystemString("Cod_Poblacion_prov");
				}

				set
				{
					base.SetSystemString("Cod_Poblacion_prov", value);
				}
			}
		#endregion

		#region NomPoblacionProv

			virtual public System.String NomPoblacionProv
			{
	    		get
				{
					// The column is named Nom_Poblacion_prov.
					return base.GetSystemString("Nom_Poblacion_prov");
				}

				set
				{
					base.SetSystemString("Nom_Poblacion_prov", value);
				}
			}
		#endregion

		#region CodProvinciaProv

			virtual public System.String CodProvinciaProv
			{
	    		get
				{
					// The column is named Cod_Provincia_prov.
					return base.GetSystemString("Cod_Provincia_prov");
				}

				set
				{
					base.SetSystemString("Cod_Provincia_prov", value);
				}
			}
		#endregion

		#region NomProvinciaProv

			virtual public System.String NomProvinciaProv
			{
	    		get
				{
					// The column is named Nom_Provincia_prov.
					return base.GetSystemString("Nom_Provincia_prov");
				}

				set
				{
					base.SetSystemString("Nom_Provincia_prov", value);
				}
			}
		#endregion

		#region BancoEmpresaFk

			/// <summary>
			/// The key for the related ErpBancos object, stored in the lower-case column
			/// banco_empresa_fk. Its setter also manages the matching cache field.
			/// </summary>
			virtual public System.Int32? BancoEmpresaFk
			{
	    		get
				{
					return base.GetSystemInt32("banco_empresa_fk");
				}

				set
				{
			    	// The cached ErpBancos object is discarded only when SetSystemInt32 returns
			    	// true; a false result leaves it in place. Clearing it stops a later read from
			    	// returning the bank of the previous key.
			    	if(base.SetSystemInt32("banco_empresa_fk", value))
			    	{
				    	this._UpToErpBancosByBancoEmpresaFk = null;
					}
				}
			}
		#endregion

		#region BancoProveedorFk

			/// <summary>
			/// The key for the related ErpProveedorBanco object, stored in banco_proveedor_fk.
			/// </summary>
			virtual public System.Int32? BancoProveedorFk
			{
	    		get
				{
					return base.GetSystemInt32("banco_proveedor_fk");
				}

				set
				{
			    	// The ErpProveedorBanco cache is cleared only when the base setter returns
			    	// true, which follows the same rule as BancoEmpresaFk.
			    	if(base.SetSystemInt32("banco_proveedor_fk", value))
			    	{
				    	this._UpToErpProveedorBancoByBancoProveedorFk = null;
					}
				}
			}
		#endregion

		#region FinEnlace

			virtual public System.Boolean? FinEnlace
			{
	    		get
				{
					// The column is named fin_enlace, in lower case.
					return base.GetSystemBoolean("fin_enlace");
				}

				set
				{
					base.SetSystemBoolean("fin_enlace", value);
				}
			}
		#endregion

		#region EnviadoSii

			virtual public System.Boolean? EnviadoSii
			{
	    		get
				{
					// The column is Enviado_Sii, paired with the date column Fecha_Envio_Sii
					// below.
					return base.GetSystemBoolean("Enviado_Sii");
				}

				set
				{
					base.SetSystemBoolean("Enviado_Sii", value);
				}
			}
		#endregion

		#region FechaEnvioSii

			virtual public System.DateTime? FechaEnvioSii
			{
	    		get
				{
					// A DateTime in the column Fecha_Envio_Sii.
					return base.GetSystemDateTime("Fecha_Envio_Sii");
				}

				set
				{
					base.SetSystemDateTime("Fecha_Envio_Sii", value);
				}
			}
		#endregion

		#region IdDepartamento

			virtual public System.Int32? IdDepartamento
			{
	    		get
				{
					// The column is named id_departamento. This key has no cached related object
					// in this class.
					return base.GetSystemInt32("id_departamento");
				}

				set
				{
					base.SetSystemInt32("id_departamento", value);
				}
			}
		#endregion

		#region BaseRetencion

			virtual public System.Decimal? BaseRetencion
			{
	    		get
				{
					// The column is named base_retencion.
					return base.GetSystemDecimal("base_retencion");
				}

				set
				{
					base.SetSystemDecimal("base_retencion", value);
				}
			}
		#endregion

		#region TotalCobrar

			virtual public System.Decimal? TotalCobrar
			{
	    		get
				{
					// The column is named total_cobrar.
					return base.GetSystemDecimal("total_cobrar");
				}

				set
				{
					base.SetSystemDecimal("total_cobrar", value);
				}
			}
		#endregion

		#region FechaRegistro

			virtual public System.DateTime? FechaRegistro
			{
	    		get
				{
					// The column is named fecha_registro.
					return base.GetSystemDateTime("fecha_registro");
				}

				set
				{
					base.SetSystemDateTime("fecha_registro", value);
				}
			}
		#endregion

		#region IdObra

			/// <summary>
			/// The key for the related ErpObras object, stored in id_obra.
			/// </summary>
			virtual public System.Int32? IdObra
			{
	    		get
				{
					return base.GetSystemInt32("id_obra");
				}

				set
				{
			    	// The ErpObras cache is cleared only on a true result from SetSystemInt32.
			    	if(base.SetSystemInt32("id_obra", value))
			    	{
				    	this._UpToErpObrasByIdObra = null;
					}
				}
			}
		#endregion

		#region IdDependiente

			/// <summary>
			/// The key for the related ErpDependientes object, stored in id_dependiente.
			/// </summary>
			virtual public System.Int32? IdDependiente
			{
	    		get
				{
					return base.GetSystemInt32("id_dependiente");
				}

				set
				{
			    	// The ErpDependientes cache is cleared only on a true result from
			    	// SetSystemInt32.
			    	if(base.SetSystemInt32("id_dependiente", value))
			    	{
				    	this._UpToErpDependientesByIdDependiente = null;
					}
				}
			}
		#endregion

		#region TipoCreaVencimiento

			virtual public System.Int32? TipoCreaVencimiento
			{
	    		get
				{
					// The column is named tipo_crea_vencimiento.
					return base.GetSystemInt32("tipo_crea_vencimiento");
				}

				set
				{
					base.SetSystemInt32("tipo_crea_vencimiento", value);
				}
			}
		#endregion

		#region IdCeges

			virtual public System.Int32? IdCeges
			{
	    		get
				{
					// The column is named id_ceges. This key has no cache field here.
					return base.GetSystemInt32("id_ceges");
				}

				set
				{
					base.SetSystemInt32("id_ceges", value);
				}
			}
		#endregion

		#region EnviadoCeGes

			virtual public System.Boolean? EnviadoCeGes
			{
	    		get
				{
					// The column is Enviado_CeGes, with mixed case, paired with Fecha_Envio_CeGes.
					return base.GetSystemBoolean("Enviado_CeGes");
				}

				set
				{
					base.SetSystemBoolean("Enviado_CeGes", value);
				}
			}
		#endregion

		#region FechaEnvioCeGes

			virtual public System.DateTime? FechaEnvioCeGes
			{
	    		get
				{
					return base.GetSystemDateTime("Fecha_Envio_CeGes");
				}

				set
				{
					base.SetSystemDateTime("Fecha_Envio_CeGes", value);
				}
			}
		#endregion

		#region InputarGastoObra

			virtual public System.Boolean? InputarGastoObra
			{
	    		get
				{
					// The column is named inputar_gasto_obra.
					return base.GetSystemBoolean("inputar_gasto_obra");
				}

				set
				{
					base.SetSystemBoolean("inputar_gasto_obra", value);
				}
			}
		#endregion

		#region FechaSistema

			virtual public System.DateTime? FechaSistema
			{
	    		get
				{
					// The column is named fecha_sistema.
					return base.GetSystemDateTime("fecha_sistema");
				}

				set
				{
					base.SetSystemDateTime("fecha_sistema", value);
				}
			}
		#endregion

		#region ApartadoFk

			virtual public System.Int32? ApartadoFk
			{
	    		get
				{
					// The column is named apartado_fk. This key has no cache field, so setting it
					// invalidates nothing.
					return base.GetSystemInt32("apartado_fk");
				}

				set
				{
					base.SetSystemInt32("apartado_fk", value);
				}
			}
		#endregion

		#region TipoOpera

			virtual public System.Int32? TipoOpera
			{
	    		get
				{
					// The column is named Tipo_Opera.
					return base.GetSystemInt32("Tipo_Opera");
				}

				set
				{
					base.SetSystemInt32("Tipo_Opera", value);
				}
			}
		#endregion

		#region TIpoFac

			virtual public System.Int32? TIpoFac
			{
	    		get
				{
					// The property and column both keep the capital I (TIpoFac and TIpo_Fac). The
					// SetProperty switch matches "TIpoFac" exactly and case-sensitively, so any
					// other spelling misses its cases.
					return base.GetSystemInt32("TIpo_Fac");
				}

				set
				{
					base.SetSystemInt32("TIpo_Fac", value);
				}
			}
		#endregion

		#region IdLiquidacion

			virtual public System.Int32? IdLiquidacion
			{
	    		get
				{
					// The column is named Id_Liquidacion. This key has no cache field.
					return base.GetSystemInt32("Id_Liquidacion");
				}

				set
				{
					base.SetSystemInt32("Id_Liquidacion", value);
				}
			}
		#endregion

		#region MultiDepart

			virtual public System.Boolean? MultiDepart
			{
	    		get
				{
					// The column is named Multi_Depart.
					return base.GetSystemBoolean("Multi_Depart");
				}

				set
				{
					base.SetSystemBoolean("Multi_Depart", value);
				}
			}
		#endregion

		#region ContratoFk

			/// <summary>
			/// The key for the related ErpContratoProveedor object, stored in contrato_fk.
			/// </summary>
			virtual public System.Int32? ContratoFk
			{
	    		get
				{
					return base.GetSystemInt32("contrato_fk");
				}

				set
				{
			    	// The contract cache is cleared only when the base setter returns true.
			    	if(base.SetSystemInt32("contrato_fk", value))
			    	{
				    	this._UpToErpContratoProveedorByContratoFk = null;
					}
				}
			}
		#endregion

		#region Iva1Repercutido

			virtual public System.Boolean? Iva1Repercutido
			{
	    		get
				{
					// The column is named iva1_repercutido. There are five such flags, one for
					// each Base/Iva group.
					return base.GetSystemBoolean("iva1_repercutido");
				}

				set
				{
					base.SetSystemBoolean("iva1_repercutido", value);
				}
			}
		#endregion

		#region Iva2Repercutido

			virtual public System.Boolean? Iva2Repercutido
			{
	    		get
				{
					return base.GetSystemBoolean("iva2_repercutido");
				}

				set
				{
					base.SetSystemBoolean("iva2_repercutido", value);
				}
			}
		#endregion

		#region Iva3Repercutido

			virtual public System.Boolean? Iva3Repercutido
			{
	    		get
				{
					return base.GetSystemBoolean("iva3_repercutido");
				}

				set
				{
					base.SetSystemBoolean("iva3_repercutido", value);
				}
			}
		#endregion

		#region Base4

			/// <summary>
			/// The fourth of five parallel groups of Base, Iva, ImpIva, Rec, ImpRec and a
			/// Repercutido flag. Each group's columns follow the same naming pattern.
			/// </summary>
			virtual public System.Decimal? Base4
			{
	    		get
				{
					return base.GetSystemDecimal("Base4");
				}

				set
				{
					base.SetSystemDecimal("Base4", value);
				}
			}
		#endregion

		#region Iva4

			virtual public System.Decimal? Iva4
			{
	    		get
				{
					return base.GetSystemDecimal("Iva4");
				}

				set
				{
					base.SetSystemDecimal("Iva4", value);
				}
			}
		#endregion

		#region ImpIva4

			virtual public System.Decimal? ImpIva4
			{
	    		get
				{
					// The column is named Imp_Iva4.
					return base.GetSystemDecimal("Imp_Iva4");
				}

				set
				{
					base.SetSystemDecimal("Imp_Iva4", value);
				}
			}
		#endregion

		#region Rec4

			virtual public System.Decimal? Rec4
			{
	    		get
				{
					return base.GetSystemDecimal("Rec4");
				}

				set
				{
					base.SetSystemDecimal("Rec4", value);
				}
			}
		#endregion

		#region ImpRec4

			virtual public System.Decimal? ImpRec4
			{
	    		get
				{
					// The column is named Imp_Rec4.
					return base.GetSystemDecimal("Imp_Rec4");
				}

				set
				{
					base.SetSystemDecimal("Imp_Rec4", value);
				}
			}
		#endregion

		#region Iva4Repercutido

			virtual public System.Boolean? Iva4Repercutido
			{
	    		get
				{
					// The column is named iva4_repercutido.
					return base.GetSystemBoolean("iva4_repercutido");
				}

				set
				{
					base.SetSystemBoolean("iva4_repercutido", value);
				}
			}
		#endregion

		#region Base5

			virtual public System.Decimal? Base5
			{
	    		get
				{
					// The fifth group, with the same layout as the others.
					return base.GetSystemDecimal("Base5");
				}

				set
				{
					base.SetSystemDecimal("Base5", value);
				}
			}
		#endregion

		#region Iva5

			virtual public System.Decimal? Iva5
			{
	    		get
				{
					return base.GetSystemDecimal("Iva5");
				}

				set
				{
					base.SetSystemDecimal("Iva5", value);
				}
			}
		#endregion

		#region ImpIva5

			virtual public System.Decimal? ImpIva5
			{
	    		get
				{
					// The column is named Imp_Iva5.
					return base.GetSystemDecimal("Imp_Iva5");
				}

				set
				{
					base.SetSystemDecimal("Imp_Iva5", value);
				}
			}
		#endregion

		#region Rec5

			virtual public System.Decimal? Rec5
			{
	    		get
				{
					return base.GetSystemDecimal("Rec5");
				}

				set
				{
					base.SetSystemDecimal("Rec5", value);
				}
			}
		#endregion

		#region ImpRec5

			virtual public System.Decimal? ImpRec5
			{
	    		get
				{
					// The column is named Imp_Rec5.
					return base.GetSystemDecimal("Imp_Rec5");
				}

				set
				{
					base.SetSystemDecimal("Imp_Rec5", value);
				}
			}
		#endregion

		#region Iva5Repercutido

			virtual public System.Boolean? Iva5Repercutido
			{
	    		get
				{
					// The column is named iva5_repercutido.
					return base.GetSystemBoolean("iva5_repercutido");
				}

				set
				{
					base.SetSystemBoolean("iva5_repercutido", value);
				}
			}
		#endregion

		#region FacturaRectificaA

			/// <summary>
			/// Holds the IdFactura of another invoice of this same type, in the column
			/// factura_rectifica_a.
			/// </summary>
			virtual public System.Int32? FacturaRectificaA
			{
	    		get
				{
					return base.GetSystemInt32("factura_rectifica_a");
				}

				set
				{
			    	// The cached linked invoice is discarded only when SetSystemInt32 returns
			    	// true.
			    	if(base.SetSystemInt32("factura_rectifica_a", value))
			    	{
				    	this._UpToErpFacturasProveedorByFacturaRectificaA = null;
					}
				}
			}
		#endregion

		#endregion

		#region String Properties

		/// <summary>
		/// Browsable(false) hides the text view from components that honour BrowsableAttribute,
		/// such as property grids. The view is created on first read and reused afterwards, so
		/// every caller on the same entity gets the same instance.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
    	public esErpFacturasProveedor.esStrings str
    	{
    		get
    		{
    			// The field is null before the first read and again after deserialization, because
    			// the field is NonSerialized.
    			if (esstrings == null)
    			{
    				esstrings = new esErpFacturasProveedor.esStrings(this);
    			}
    			return esstrings;
    		}
    	}
		

        /// <summary>
        /// A text facade over the typed properties. Each getter reads the typed property live and
        /// returns "" for null, otherwise Convert.ToString using the current culture. Each setter
        /// sends null or "" to the typed property as null and parses other text with
        /// System.Convert, which throws on text it cannot parse. SetProperty uses this facade for
        /// every string or null value.
        /// </summary>
        [System.Serializable]
    	public sealed class esStrings
    	{
    		/// <summary>
    		/// Keeps a reference to the entity, not a copy of its values. Reads therefore always
    		/// reflect current state, and writes go through the typed setters, including their
    		/// cache clearing.
    		/// </summary>
    		public esStrings(esErpFacturasProveedor entity)
    		{
    			this.entity = entity;
    		}


    		public System.String IdFactura
    		{
    			get
    			{
    				System.Int32? data = entity.IdFactura;
    				// For an integer column, "" can only mean null, because no Int32 prints as
    				// empty.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// Null and "" both clear the column. Other text must parse as Int32, or
    				// Convert.ToInt32 throws FormatException, or OverflowException for text such
    				// as "3000000000" that lies beyond the Int32 range.
    				if(value == null || value.Length == 0)
    				    entity.IdFactura = null;
    				else
    				    entity.IdFactura = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String Registro
    		{
    			get
    			{
    				System.Int32? data = entity.Registro;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Registro = null;
    				else
    				    entity.Registro = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String Fecha
    		{
    			get
    			{
    				System.DateTime? data = entity.Fecha;
    				// DateTime.ToString() uses the current culture's general format, which omits
    				// fractional seconds. A value carrying 250 milliseconds therefore loses them
    				// if this text is written back through the setter.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// Convert.ToDateTime reads the text in the current culture's day and month
    				// order, so text produced on one machine may parse differently on another.
    				if(value == null || value.Length == 0)
    				    entity.Fecha = null;
    				else
    				    entity.Fecha = System.Convert.ToDateTime(value);
    			}
    		}

    		public System.String Ejercicio
    		{
    			get
    			{
    				System.Int32? data = entity.Ejercicio;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Ejercicio = null;
    				else
    				    entity.Ejercicio = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String Proveedor
    		{
    			get
    			{
    				System.String data = entity.Proveedor;
    				// For a text column, Convert.ToString returns the string itself. Only null is
    				// turned into "".
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// An empty string is stored as null. Writing "" and reading it back returns
    				// "", but the column holds null, so the two cannot be told apart through this
    				// view.
    				if(value == null || value.Length == 0)
    				    entity.Proveedor = null;
    				else
    				    entity.Proveedor = System.Convert.ToString(value);
    			}
    		}

    		public System.String Concepto
    		{
    			get
    			{
    				System.String data = entity.Concepto;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Concepto = null;
    				else
    				    entity.Concepto = System.Convert.ToString(value);
    			}
    		}

    		public System.String Base1
    		{
    			get
    			{
    				System.Decimal? data = entity.Base1;
    				// Decimal text follows the current culture. For example, 12.5 reads as "12,5"
    				// under a culture whose decimal separator is a comma.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// Parsing also uses the current culture, so a round trip through this view is
    				// consistent on one machine. Text from another culture may throw or be
    				// misread.
    				if(value == null || value.Length == 0)
    				    entity.Base1 = null;
    				else
    				    entity.Base1 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Iva1
    		{
    			get
    			{
    				System.Decimal? data = entity.Iva1;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Iva1 = null;
    				else
    				    entity.Iva1 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Rec1
    		{
    			get
    			{
    				System.Decimal? data = entity.Rec1;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Rec1 = null;
    				else
    				    entity.Rec1 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImpIva1
    		{
    			get
    			{
    				System.Decimal? data = entity.ImpIva1;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImpIva1 = null;
    				else
    				    entity.ImpIva1 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImpRec1
    		{
    			get
    			{
    				System.Decimal? data = entity.ImpRec1;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImpRec1 = null;
    				else
    				    entity.ImpRec1 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Pagado
    		{
    			get
    			{
    				System.Decimal? data = entity.Pagado;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Pagado = null;
    				else
    				    entity.Pagado = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Total
    		{
    			get
    			{
    				System.Decimal? data = entity.Total;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Total = null;
    				else
    				    entity.Total = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Nombre
    		{
    			get
    			{
    				System.String data = entity.Nombre;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Nombre = null;
    				else
    				    entity.Nombre = System.Convert.ToString(value);
    			}
    		}

    		public System.String CecontaContab
    		{
    			get
    			{
    				System.Boolean? data = entity.CecontaContab;
    				// Convert.ToString gives "True" or "False" for a Boolean.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// Convert.ToBoolean accepts only "True" or "False", ignoring case and
    				// surrounding white space. Any other text throws FormatException.
    				if(value == null || value.Length == 0)
    				    entity.CecontaContab = null;
    				else
    				    entity.CecontaContab = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String Exenta
    		{
    			get
    			{
    				System.Decimal? data = entity.Exenta;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Exenta = null;
    				else
    				    entity.Exenta = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Cif
    		{
    			get
    			{
    				System.String data = entity.Cif;
    				// The column is CIF, read through the Cif property.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Cif = null;
    				else
    				    entity.Cif = System.Convert.ToString(value);
    			}
    		}

    		public System.String Base2
    		{
    			get
    			{
    				System.Decimal? data = entity.Base2;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Base2 = null;
    				else
    				    entity.Base2 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Iva2
    		{
    			get
    			{
    				System.Decimal? data = entity.Iva2;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Iva2 = null;
    				else
    				    entity.Iva2 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImpIva2
    		{
    			get
    			{
    				System.Decimal? data = entity.ImpIva2;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImpIva2 = null;
    				else
    				    entity.ImpIva2 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Rec2
    		{
    			get
    			{
    				System.Decimal? data = entity.Rec2;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Rec2 = null;
    				else
    				    entity.Rec2 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImpRec2
    		{
    			get
    			{
    				System.Decimal? data = entity.ImpRec2;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImpRec2 = null;
    				else
    				    entity.ImpRec2 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Base3
    		{
    			get
    			{
    				System.Decimal? data = entity.Base3;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Base3 = null;
    				else
    				    entity.Base3 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Iva3
    		{
    			get
    			{
    				System.Decimal? data = entity.Iva3;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Iva3 = null;
    				else
    				    entity.Iva3 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImpIva3
    		{
    			get
    			{
    				System.Decimal? data = entity.ImpIva3;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImpIva3 = null;
    				else
    				    entity.ImpIva3 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Rec3
    		{
    			get
    			{
    				System.Decimal? data = entity.Rec3;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Rec3 = null;
    				else
    				    entity.Rec3 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImpRec3
    		{
    			get
    			{
    				System.Decimal? data = entity.ImpRec3;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImpRec3 = null;
    				else
    				    entity.ImpRec3 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String NumRegFra
    		{
    			get
    			{
    				System.Int32? data = entity.NumRegFra;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.NumRegFra = null;
    				else
    				    entity.NumRegFra = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String Conforme
    		{
    			get
    			{
    				System.Boolean? data = entity.Conforme;
    				// The text is "True", "False", or "" when the column is null.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// A value such as "Sí" or "1" throws here rather than being treated as true.
    				if(value == null || value.Length == 0)
    				    entity.Conforme = null;
    				else
    				    entity.Conforme = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String Comentario
    		{
    			get
    			{
    				System.String data = entity.Comentario;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Comentario = null;
    				else
    				    entity.Comentario = System.Convert.ToString(value);
    			}
    		}

    		public System.String Centro
    		{
    			get
    			{
    				System.String data = entity.Centro;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Centro = null;
    				else
    				    entity.Centro = System.Convert.ToString(value);
    			}
    		}

    		public System.String TipoFra
    		{
    			get
    			{
    				System.String data = entity.TipoFra;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.TipoFra = null;
    				else
    				    entity.TipoFra = System.Convert.ToString(value);
    			}
    		}

    		public System.String FPago
    		{
    			get
    			{
    				System.Int32? data = entity.FPago;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.FPago = null;
    				else
    				    entity.FPago = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String PorcentRet
    		{
    			get
    			{
    				System.Decimal? data = entity.PorcentRet;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.PorcentRet = null;
    				else
    				    entity.PorcentRet = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImportRet
    		{
    			get
    			{
    				System.Decimal? data = entity.ImportRet;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImportRet = null;
    				else
    				    entity.ImportRet = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ConcFra
    		{
    			get
    			{
    				System.Int32? data = entity.ConcFra;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ConcFra = null;
    				else
    				    entity.ConcFra = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String CodPoblacionProv
    		{
    			get
    			{
    				System.String data = entity.CodPoblacionProv;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.CodPoblacionProv = null;
    				else
    				    entity.CodPoblacionProv = System.Convert.ToString(value);
    			}
    		}

    		public System.String NomPoblacionProv
    		{
    			get
    			{
    				System.String data = entity.NomPoblacionProv;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.NomPoblacionProv = null;
    				else
    				    entity.NomPoblacionProv = System.Convert.ToString(value);
    			}
    		}

    		public System.String CodProvinciaProv
    		{
    			get
    			{
    				System.String data = entity.CodProvinciaProv;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.CodProvinciaProv = null;
    				else
    				    entity.CodProvinciaProv = System.Convert.ToString(value);
    			}
    		}

    		public System.String NomProvinciaProv
    		{
    			get
    			{
    				System.String data = entity.NomProvinciaProv;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.NomProvinciaProv = null;
    				else
    				    entity.NomProvinciaProv = System.Convert.ToString(value);
    			}
    		}

    		public System.String BancoEmpresaFk
    		{
    			get
    			{
    				System.Int32? data = entity.BancoEmpresaFk;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// The value passes through the typed BancoEmpresaFk setter, which clears the
    				// cached bank object when the base setter returns true.
    				if(value == null || value.Length == 0)
    				    entity.BancoEmpresaFk = null;
    				else
    				    entity.BancoEmpresaFk = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String BancoProveedorFk
    		{
    			get
    			{
    				System.Int32? data = entity.BancoProveedorFk;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// The value passes through the typed BancoProveedorFk setter and its cache
    				// clearing.
    				if(value == null || value.Length == 0)
    				    entity.BancoProveedorFk = null;
    				else
    				    entity.BancoProveedorFk = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String FinEnlace
    		{
    			get
    			{
    				System.Boolean? data = entity.FinEnlace;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.FinEnlace = null;
    				else
    				    entity.FinEnlace = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String EnviadoSii
    		{
    			get
    			{
    				System.Boolean? data = entity.EnviadoSii;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.EnviadoSii = null;
    				else
    				    entity.EnviadoSii = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String FechaEnvioSii
    		{
    			get
    			{
    				System.DateTime? data = entity.FechaEnvioSii;
    				// Fractional seconds are lost in this text, as with Fecha.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.FechaEnvioSii = null;
    				else
    				    entity.FechaEnvioSii = System.Convert.ToDateTime(value);
    			}
    		}

    		public System.String IdDepartamento
    		{
    			get
    			{
    				System.Int32? data = entity.IdDepartamento;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.IdDepartamento = null;
    				else
    				    entity.IdDepartamento = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String BaseRetencion
    		{
    			get
    			{
    				System.Decimal? data = entity.BaseRetencion;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.BaseRetencion = null;
    				else
    				    entity.BaseRetencion = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String TotalCobrar
    		{
    			get
    			{
    				System.Decimal? data = entity.TotalCobrar;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.TotalCobrar = null;
    				else
    				    entity.TotalCobrar = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String FechaRegistro
    		{
    			get
    			{
    				System.DateTime? data = entity.FechaRegistro;
    				// Formatted with the current culture. Text written back is parsed in the same
    				// culture's order.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.FechaRegistro = null;
    				else
    				    entity.FechaRegistro = System.Convert.ToDateTime(value);
    			}
    		}

    		public System.String IdObra
    		{
    			get
    			{
    				System.Int32? data = entity.IdObra;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// The value passes through the IdObra setter, so the cached ErpObras object
    				// follows the key.
    				if(value == null || value.Length == 0)
    				    entity.IdObra = null;
    				else
    				    entity.IdObra = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String IdDependiente
    		{
    			get
    			{
    				System.Int32? data = entity.IdDependiente;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// The value passes through the IdDependiente setter and its cache clearing.
    				if(value == null || value.Length == 0)
    				    entity.IdDependiente = null;
    				else
    				    entity.IdDependiente = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String TipoCreaVencimiento
    		{
    			get
    			{
    				System.Int32? data = entity.TipoCreaVencimiento;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.TipoCreaVencimiento = null;
    				else
    				    entity.TipoCreaVencimiento = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String IdCeges
    		{
    			get
    			{
    				System.Int32? data = entity.IdCeges;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.IdCeges = null;
    				else
    				    entity.IdCeges = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String EnviadoCeGes
    		{
    			get
    			{
    				System.Boolean? data = entity.EnviadoCeGes;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.EnviadoCeGes = null;
    				else
    				    entity.EnviadoCeGes = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String FechaEnvioCeGes
    		{
    			get
    			{
    				System.DateTime? data = entity.FechaEnvioCeGes;
    				// The CeGes send date is formatted like the other dates, so sub-second
    				// precision is not kept in the text.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.FechaEnvioCeGes = null;
    				else
    				    entity.FechaEnvioCeGes = System.Convert.ToDateTime(value);
    			}
    		}

    		public System.String InputarGastoObra
    		{
    			get
    			{
    				System.Boolean? data = entity.InputarGastoObra;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.InputarGastoObra = null;
    				else
    				    entity.InputarGastoObra = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String FechaSistema
    		{
    			get
    			{
    				System.DateTime? data = entity.FechaSistema;
    				// Formatted with the current culture. Fractional seconds do not appear.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.FechaSistema = null;
    				else
    				    entity.FechaSistema = System.Convert.ToDateTime(value);
    			}
    		}

    		public System.String ApartadoFk
    		{
    			get
    			{
    				System.Int32? data = entity.ApartadoFk;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ApartadoFk = null;
    				else
    				    entity.ApartadoFk = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String TipoOpera
    		{
    			get
    			{
    				System.Int32? data = entity.TipoOpera;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.TipoOpera = null;
    				else
    				    entity.TipoOpera = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String TIpoFac
    		{
    			get
    			{
    				System.Int32? data = entity.TIpoFac;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// Parsed as Int32 and stored through TIpoFac into the TIpo_Fac column.
    				if(value == null || value.Length == 0)
    				    entity.TIpoFac = null;
    				else
    				    entity.TIpoFac = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String IdLiquidacion
    		{
    			get
    			{
    				System.Int32? data = entity.IdLiquidacion;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.IdLiquidacion = null;
    				else
    				    entity.IdLiquidacion = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String MultiDepart
    		{
    			get
    			{
    				System.Boolean? data = entity.MultiDepart;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.MultiDepart = null;
    				else
    				    entity.MultiDepart = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String ContratoFk
    		{
    			get
    			{
    				System.Int32? data = entity.ContratoFk;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// The value passes through the ContratoFk setter, so the cached contract is
    				// cleared when the base setter returns true.
    				if(value == null || value.Length == 0)
    				    entity.ContratoFk = null;
    				else
    				    entity.ContratoFk = System.Convert.ToInt32(value);
    			}
    		}

    		public System.String Iva1Repercutido
    		{
    			get
    			{
    				System.Boolean? data = entity.Iva1Repercutido;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Iva1Repercutido = null;
    				else
    				    entity.Iva1Repercutido = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String Iva2Repercutido
    		{
    			get
    			{
    				System.Boolean? data = entity.Iva2Repercutido;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Iva2Repercutido = null;
    				else
    				    entity.Iva2Repercutido = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String Iva3Repercutido
    		{
    			// Like the other four Repercutido flags, the text is "True", "False" or "".
    			get
    			{
    				System.Boolean? data = entity.Iva3Repercutido;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Iva3Repercutido = null;
    				else
    				    entity.Iva3Repercutido = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String Base4
    		{
    			get
    			{
    				System.Decimal? data = entity.Base4;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Base4 = null;
    				else
    				    entity.Base4 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Iva4
    		{
    			get
    			{
    				System.Decimal? data = entity.Iva4;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Iva4 = null;
    				else
    				    entity.Iva4 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImpIva4
    		{
    			get
    			{
    				System.Decimal? data = entity.ImpIva4;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImpIva4 = null;
    				else
    				    entity.ImpIva4 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Rec4
    		{
    			get
    			{
    				System.Decimal? data = entity.Rec4;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Rec4 = null;
    				else
    				    entity.Rec4 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImpRec4
    		{
    			get
    			{
    				System.Decimal? data = entity.ImpRec4;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImpRec4 = null;
    				else
    				    entity.ImpRec4 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Iva4Repercutido
    		{
    			get
    			{
    				System.Boolean? data = entity.Iva4Repercutido;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Iva4Repercutido = null;
    				else
    				    entity.Iva4Repercutido = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String Base5
    		{
    			get
    			{
    				System.Decimal? data = entity.Base5;
    				// Decimal text for the fifth base amount, formatted with the current culture.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Base5 = null;
    				else
    				    entity.Base5 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Iva5
    		{
    			get
    			{
    				System.Decimal? data = entity.Iva5;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Iva5 = null;
    				else
    				    entity.Iva5 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImpIva5
    		{
    			get
    			{
    				System.Decimal? data = entity.ImpIva5;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImpIva5 = null;
    				else
    				    entity.ImpIva5 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Rec5
    		{
    			get
    			{
    				System.Decimal? data = entity.Rec5;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Rec5 = null;
    				else
    				    entity.Rec5 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String ImpRec5
    		{
    			get
    			{
    				System.Decimal? data = entity.ImpRec5;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.ImpRec5 = null;
    				else
    				    entity.ImpRec5 = System.Convert.ToDecimal(value);
    			}
    		}

    		public System.String Iva5Repercutido
    		{
    			get
    			{
    				System.Boolean? data = entity.Iva5Repercutido;
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				if(value == null || value.Length == 0)
    				    entity.Iva5Repercutido = null;
    				else
    				    entity.Iva5Repercutido = System.Convert.ToBoolean(value);
    			}
    		}

    		public System.String FacturaRectificaA
    		{
    			get
    			{
    				System.Int32? data = entity.FacturaRectificaA;
    				// The text form of the linked invoice's IdFactura, or "" when there is none.
    				return data == null ? System.String.Empty : System.Convert.ToString(data);
    			}

    			set
    			{
    				// The value passes through the FacturaRectificaA setter, which clears the
    				// cached linked invoice when the base setter returns true.
    				if(value == null || value.Length == 0)
    				    entity.FacturaRectificaA = null;
    				else
    				    entity.FacturaRectificaA = System.Convert.ToInt32(value);
    			}
    		}


			/// <summary>
			/// Set only in the constructor. Every property of this view reads and writes through
			/// it.
			/// </summary>
			private esErpFacturasProveedor entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Connects a query to this entity: the loaded table is handed to OnQueryLoaded, and the
		/// query uses the entity's connection. Call it before the query's Load so both are in place
		/// when the query runs.
		/// </summary>
		protected void InitQuery(esErpFacturasProveedorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Reads the connection through the IEntity interface, so the query runs with the same
			// connection settings as the entity.
			query.es.Connection = ((EntitySpaces.Core.IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as non-user code and step over
		/// it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			// PopulateEntity fills this entity from the loaded table. Its bool becomes this
			// method's return value.
			bool val = this.PopulateEntity(table);
			
			// The check runs after population, so when it throws, the entity already holds every
			// returned row. A query matching zero rows or one row passes, while two matching
			// invoices fail here.
			if (this.RowCount > 1)
			{
				throw new System.Exception("esErpFacturasProveedor can only hold one record of data"); 
			}
			
			
			// The bool is returned to the query that called the delegate, so a failed population
			// is reported to it.
			return val;
		}
    
		#endregion
		
		
	}
}
