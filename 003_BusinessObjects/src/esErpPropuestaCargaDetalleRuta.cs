/*
 * Provides the abstract route-detail entity that reads and writes one record through typed
 * properties over column names. Loading by primary key goes either through a dynamic query or a
 * stored procedure, chosen by the SQL access type. SetProperty routes a value by property name:
 * strings and null go through the esStrings converters, while other values are assigned only when
 * their runtime type matches. Query results come back through OnQueryLoaded, which fills the
 * entity and rejects more than one row.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Web;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPropuestaCargaDetalleRuta : esEntity
	{	
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic only works in a subclass that overrides
		/// this to supply a query.
		/// </summary>
		virtual protected esErpPropuestaCargaDetalleRutaQuery GetDynamicQuery()
		{
			return null;
		}	
		public esErpPropuestaCargaDetalleRuta()
		{
		}
		
		public esErpPropuestaCargaDetalleRuta(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Chooses the load path from the connection's configured access type. Any value other than
		/// DynamicSQL takes the stored-procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same as the other overload, but the caller picks the access type and the connection
		/// setting is ignored.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);			
		}

		/// <summary>
		/// Filters on id equal to the argument. The rows reach the entity through the query's load
		/// delegate, which is set by InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			var query = GetDynamicQuery();
			query.Where(query.Id == id);

			return query.Load();
		}
		
		/// <summary>
		/// Passes the key as parameter "id" to the procedure named in es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			
            return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region SetProperties
		
		/// <summary>
		/// Applies each entry in turn through SetProperty. The keys must be strings, or the foreach
		/// cast throws.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first, so setting a property on a blank entity works without an explicit
		/// AddNew.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, such as "CodCliente", not by column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
                // Null and strings go through the str converters. For example, "42" for Orden
                // becomes 42, while "" or null clears the value to null.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {		
                        case "Id":
                            this.str.Id = (string)value;
                            break;								
                        case "IdCabeceraFk":
                            this.str.IdCabeceraFk = (string)value;
                            break;								
                        case "CodCliente":
                            this.str.CodCliente = (string)value;
                            break;								
                        case "NombreCliente":
                            this.str.NombreCliente = (string)value;
                            break;								
                        case "Orden":
                            this.str.Orden = (string)value;
                            break;								
                        case "Telefono":
                            this.str.Telefono = (string)value;
                            break;								
                        case "TipoContacto":
                            this.str.TipoContacto = (string)value;
                            break;								
                        case "ExistePedido":
                            this.str.ExistePedido = (string)value;
                            break;								
                        case "IdDelegacion":
                            this.str.IdDelegacion = (string)value;
                            break;								
                }
	}
                else
                {
                    // Non-string values are assigned only when their runtime type matches exactly.
                    // A long 5 for Orden is silently ignored, and NombreCliente and Telefono are
                    // not listed because only string or null values set them.
                    switch (name)
					{
						case "Id":
				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Id = (System.Nullable<System.Int32>)value;
									
						break;
						case "IdCabeceraFk":
				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdCabeceraFk = (System.Nullable<System.Int32>)value;
									
						break;
						case "CodCliente":
				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.CodCliente = (System.Nullable<System.Int32>)value;
									
						break;
						case "Orden":
				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Orden = (System.Nullable<System.Int32>)value;
									
						break;
						case "TipoContacto":
				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.TipoContacto = (System.Nullable<System.Int32>)value;
									
						break;
						case "ExistePedido":
				
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ExistePedido = (System.Nullable<System.Boolean>)value;
						
						break;
						case "IdDelegacion":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDelegacion = (System.Nullable<System.Int32>)value;
									
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers columns present in the row's table but absent from the metadata, and
				// writes the raw value unconverted.
				this.Row[name] = value;
			}
			else
			{
				// Raised when the name matches neither a metadata property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		/// <summary>
		/// Each property reads and writes the row through the base typed accessors, keyed by column
		/// name. A database null appears as null.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdCabeceraFk
		{
			get
			{
				return base.GetSystemInt32("id_cabecera_fk");
			}
			
			set
			{
				base.SetSystemInt32("id_cabecera_fk", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> CodCliente
		{
			get
			{
				return base.GetSystemInt32("cod_cliente");
			}
			
			set
			{
				base.SetSystemInt32("cod_cliente", value);
			}
		}
		
		virtual public System.String NombreCliente
		{
			get
			{
				return base.GetSystemString("nombre_cliente");
			}
			
			set
			{
				base.SetSystemString("nombre_cliente", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Orden
		{
			get
			{
				return base.GetSystemInt32("orden");
			}
			
			set
			{
				base.SetSystemInt32("orden", value);
			}
		}
		
		virtual public System.String Telefono
		{
			get
			{
				return base.GetSystemString("telefono");
			}
			
			set
			{
				base.SetSystemString("telefono", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> TipoContacto
		{
			get
			{
				return base.GetSystemInt32("tipo_contacto");
			}
			
			set
			{
				base.SetSystemInt32("tipo_contacto", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> ExistePedido
		{
			get
			{
				return base.GetSystemBoolean("Existe_pedido");
			}
			
			set
			{
				base.SetSystemBoolean("Existe_pedido", value);
			}
		}
		virtual public System.Nullable<System.Int32> IdDelegacion
		{
			get
			{
				return base.GetSystemInt32("id_delegacion");
			}
			
			set
			{
				base.SetSystemInt32("id_delegacion", value);
			}
		}
		/// <summary>
		/// Not serialized. The str getter recreates it on demand, including after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpPropuestaCargaDetalleRuta.esStrings esstrings;
		
		[Browsable(false)]
		public esErpPropuestaCargaDetalleRuta.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpPropuestaCargaDetalleRuta.esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// String view over the typed properties. Getters return an empty string for null, and
		/// setters turn null or "" into null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPropuestaCargaDetalleRuta entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (!data.HasValue) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Any other text goes through Convert.ToInt32: "abc" throws FormatException
					// and "3000000000" throws OverflowException.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String IdCabeceraFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdCabeceraFk;
					return (!data.HasValue) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdCabeceraFk = null;
					else
						entity.IdCabeceraFk = Convert.ToInt32(value);
				}
			}
				
			public System.String CodCliente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodCliente;
					return (!data.HasValue) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodCliente = null;
					else
						entity.CodCliente = Convert.ToInt32(value);
				}
			}
				
			public System.String NombreCliente
			{
				get
				{
					System.String data = entity.NombreCliente;
					// A null name reads as "", so the getter cannot tell a null from an empty
					// value.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.NombreCliente = null;
					else
						entity.NombreCliente = Convert.ToString(value);
				}
			}
				
			public System.String Orden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Orden;
					return (!data.HasValue) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Orden = null;
					else
						entity.Orden = Convert.ToInt32(value);
				}
			}
				
			public System.String Telefono
			{
				get
				{
					System.String data = entity.Telefono;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Telefono = null;
					else
						entity.Telefono = Convert.ToString(value);
				}
			}
				
			public System.String TipoContacto
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoContacto;
					return (!data.HasValue) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoContacto = null;
					else
						entity.TipoContacto = Convert.ToInt32(value);
				}
			}
				
			public System.String ExistePedido
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ExistePedido;
					return (!data.HasValue) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case. Text such as
					// "1" throws FormatException, and the getter returns "True" or "False".
					if (value == null || value.Length == 0)
						entity.ExistePedido = null;
					else
						entity.ExistePedido = Convert.ToBoolean(value);
				}
			}
			public System.String IdDelegacion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDelegacion;
					return (!data.HasValue) ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdDelegacion = null;
					else
						entity.IdDelegacion = Convert.ToInt32(value);
				}
			}
			private esErpPropuestaCargaDetalleRuta entity;
		}
		#region Query Logic
		/// <summary>
		/// Routes the query's loaded table back into this entity and makes the query use the
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpPropuestaCargaDetalleRutaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPropuestaCargaDetalleRuta can only hold one record of data");
			}
			return val;
		}
		#endregion
		
		
	}
}
