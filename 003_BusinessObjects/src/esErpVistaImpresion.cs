/*
 * Base entity for one ERP_VISTA_IMPRESION row, whose typed properties read and write the current
 * DataRow through base getters and setters keyed by database column name. The nested esStrings
 * class, reached through str, gives a string view of every column. SetProperty sends string or
 * null input through str and sends typed input to the typed properties. InitQuery connects a query
 * to this entity so its DataTable comes back through OnQueryLoaded, which fills the entity and
 * rejects more than one row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaImpresion : esEntity
	{
		/// <summary>
		/// Returns null here; ErpVistaImpresion overrides it to hand back its shared query.
		/// </summary>
		virtual protected esErpVistaImpresionQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaImpresion()
		{

		}

		public esErpVistaImpresion(DataRow row)
			: base(row)
		{

		}

		#region Override Methods
		/// <summary>
		/// Applies each key through SetProperty in the dictionary's own order, so an unknown key
		/// throws partway and leaves the earlier keys already set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		override public void SetProperty(string name, object value)
		{
			// Creates a row before anything is written, so SetProperty works on a freshly
			// constructed entity.
			if (this.Row == null)
				this.AddNew();

			// Lookup is by property name (ImpresionNumFac), not by column name
			// (impresion_num_fac).
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
						
			if (col != null)
			{
				// Null and string values go through the str accessors, which convert text.
				// SetProperty("ImpresionNumFac", "42") sets 42 and "" sets null, while non-numeric
				// text makes Convert.ToInt32 throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Tipooperacion": this.str.Tipooperacion = (string)value; break;
						case "ImpresionId": this.str.ImpresionId = (string)value; break;
						case "ImpresionTipoOpera": this.str.ImpresionTipoOpera = (string)value; break;
						case "ImpresionNumAlb": this.str.ImpresionNumAlb = (string)value; break;
						case "ImpresionNumFac": this.str.ImpresionNumFac = (string)value; break;
						case "ImpresionNumSim": this.str.ImpresionNumSim = (string)value; break;
						case "ImpresionJust": this.str.ImpresionJust = (string)value; break;
						case "ImpresionEmpresaFk": this.str.ImpresionEmpresaFk = (string)value; break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ImpresionId":
						
							// Only an exact Int32 is accepted; any other type, such as a long 42L,
							// leaves the column unchanged without an error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ImpresionId = (System.Int32?)value;
							break;
						
						case "ImpresionTipoOpera":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ImpresionTipoOpera = (System.Int32?)value;
							break;
						
						case "ImpresionNumAlb":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ImpresionNumAlb = (System.Int32?)value;
							break;
						
						case "ImpresionNumFac":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ImpresionNumFac = (System.Int32?)value;
							break;
						
						case "ImpresionNumSim":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ImpresionNumSim = (System.Int32?)value;
							break;
						
						case "ImpresionJust":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ImpresionJust = (System.Int32?)value;
							break;
						
						case "ImpresionEmpresaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ImpresionEmpresaFk = (System.Int32?)value;
							break;
						// A non-string value for Tipooperacion also lands here and leaves the
						// column unchanged.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}	
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		#region Public Properties
		#region Tipooperacion
		/// <summary>
		/// Maps to ERP_VISTA_IMPRESION.Tipooperacion
		/// </summary>
		virtual public System.String Tipooperacion
		{
			get
			{
				// Every typed property follows this pattern: the getter and setter pass the
				// database column name, not the property name, to the base class.
				return base.GetSystemString("Tipooperacion");
			}
			
			set
			{
				base.SetSystemString("Tipooperacion", value);
			}
		}
		#endregion
		
		#region ImpresionId
		/// <summary>
		/// Maps to ERP_VISTA_IMPRESION.impresion_id
		/// </summary>
		virtual public System.Int32? ImpresionId
		{
			get
			{
				return base.GetSystemInt32("impresion_id");
			}
			
			set
			{
				base.SetSystemInt32("impresion_id", value);
			}
		}
		#endregion
		
		#region ImpresionTipoOpera
		/// <summary>
		/// Maps to ERP_VISTA_IMPRESION.impresion_tipo_opera
		/// </summary>
		virtual public System.Int32? ImpresionTipoOpera
		{
			get
			{
				return base.GetSystemInt32("impresion_tipo_opera");
			}
			
			set
			{
				base.SetSystemInt32("impresion_tipo_opera", value);
			}
		}
		#endregion
		
		#region ImpresionNumAlb
		/// <summary>
		/// Maps to ERP_VISTA_IMPRESION.impresion_num_alb
		/// </summary>
		virtual public System.Int32? ImpresionNumAlb
		{
			get
			{
				return base.GetSystemInt32("impresion_num_alb");
			}
			
			set
			{
				base.SetSystemInt32("impresion_num_alb", value);
			}
		}
		#endregion
		
		#region ImpresionNumFac
		/// <summary>
		/// Maps to ERP_VISTA_IMPRESION.impresion_num_fac
		/// </summary>
		virtual public System.Int32? ImpresionNumFac
		{
			get
			{
				return base.GetSystemInt32("impresion_num_fac");
			}
			
			set
			{
				base.SetSystemInt32("impresion_num_fac", value);
			}
		}
		#endregion
		
		#region ImpresionNumSim
		/// <summary>
		/// Maps to ERP_VISTA_IMPRESION.impresion_num_sim
		/// </summary>
		virtual public System.Int32? ImpresionNumSim
		{
			get
			{
				return base.GetSystemInt32("impresion_num_sim");
			}
			
			set
			{
				base.SetSystemInt32("impresion_num_sim", value);
			}
		}
		#endregion
		
		#region ImpresionJust
		/// <summary>
		/// Maps to ERP_VISTA_IMPRESION.impresion_just
		/// </summary>
		virtual public System.Int32? ImpresionJust
		{
			get
			{
				return base.GetSystemInt32("impresion_just");
			}
			
			set
			{
				base.SetSystemInt32("impresion_just", value);
			}
		}
		#endregion
		
		#region ImpresionEmpresaFk
		/// <summary>
		/// Maps to ERP_VISTA_IMPRESION.impresion_empresa_fk
		/// </summary>
		virtual public System.Int32? ImpresionEmpresaFk
		{
			get
			{
				return base.GetSystemInt32("impresion_empresa_fk");
			}
			
			set
			{
				base.SetSystemInt32("impresion_empresa_fk", value);
			}
		}
		#endregion
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first access and kept for the life of the entity.
		/// </summary>
		[BrowsableAttribute(false)] 
		public esStrings str
		{ 
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}

		/// <summary>
		/// Marked NonSerialized, so after deserialization the field is null and str builds a new
		/// wrapper on next use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Converts between text and the entity's typed values. Getters return String.Empty for
		/// null, and setters treat null or "" as null and convert anything else. For example, "7"
		/// stores 7, while "3000000000" makes Convert.ToInt32 throw OverflowException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaImpresion entity)
			{
				this.entity = entity;
			}


			public System.String Tipooperacion
			{
				get
				{
					System.String data = entity.Tipooperacion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string clears the value, so "" set through str is stored as null.
					if (value == null || value.Length == 0)
						entity.Tipooperacion = null;
					else
						entity.Tipooperacion = Convert.ToString(value);
				}
			}
				
			public System.String ImpresionId
			{
				get
				{
					System.Int32? data = entity.ImpresionId;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ImpresionId = null;
					else
						entity.ImpresionId = Convert.ToInt32(value);
				}
			}
				
			public System.String ImpresionTipoOpera
			{
				get
				{
					System.Int32? data = entity.ImpresionTipoOpera;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ImpresionTipoOpera = null;
					else
						entity.ImpresionTipoOpera = Convert.ToInt32(value);
				}
			}
				
			public System.String ImpresionNumAlb
			{
				get
				{
					System.Int32? data = entity.ImpresionNumAlb;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ImpresionNumAlb = null;
					else
						entity.ImpresionNumAlb = Convert.ToInt32(value);
				}
			}
				
			public System.String ImpresionNumFac
			{
				get
				{
					System.Int32? data = entity.ImpresionNumFac;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ImpresionNumFac = null;
					else
						entity.ImpresionNumFac = Convert.ToInt32(value);
				}
			}
				
			public System.String ImpresionNumSim
			{
				get
				{
					System.Int32? data = entity.ImpresionNumSim;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ImpresionNumSim = null;
					else
						entity.ImpresionNumSim = Convert.ToInt32(value);
				}
			}
				
			public System.String ImpresionJust
			{
				get
				{
					System.Int32? data = entity.ImpresionJust;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ImpresionJust = null;
					else
						entity.ImpresionJust = Convert.ToInt32(value);
				}
			}
				
			public System.String ImpresionEmpresaFk
			{
				get
				{
					System.Int32? data = entity.ImpresionEmpresaFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ImpresionEmpresaFk = null;
					else
						entity.ImpresionEmpresaFk = Convert.ToInt32(value);
				}
			}
			


			private esErpVistaImpresion entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it points the query's load callback at this entity and
		/// copies the entity's connection, so results fill this object on the same connection.
		/// </summary>
		protected void InitQuery(esErpVistaImpresionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked after PopulateEntity, so a result of two or more rows
			// throws instead of returning.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaImpresion can only hold one record of data");
			}

			// An empty result passes the count check and returns whatever PopulateEntity reported.
			return dataFound;
		}
		#endregion
	}
}
