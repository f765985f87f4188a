/*
 * Abstract base entity holding one row of ERP_PARTE_DETALLE_RECOGIDA. Its typed nullable Int32
 * properties read and write the underlying row by column name, and the nested esStrings view
 * converts those values to and from text. Loading by key goes either through a dynamic query from
 * the subclass's GetDynamicQuery or through the stored procedure named in es.spLoadByPrimaryKey;
 * the connection's SQL access type or the caller chooses which. Queries hand their results to
 * OnQueryLoaded, which InitQuery registers, so a query must pass through InitQuery before it loads
 * into this entity. SetProperty sets values by property name, routing text through esStrings and
 * integers straight to the typed properties.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteDetalleRecogida : esEntity
	{	
		/// <summary>
		/// Returns null here. The dynamic key load relies on a subclass overriding this to supply a
		/// query already wired through InitQuery.
		/// </summary>
		virtual protected esErpParteDetalleRecogidaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpParteDetalleRecogida()
		{

		}
	
		public esErpParteDetalleRecogida(DataRow row) : base(row)
		{

		}
			
		/// <summary>
		/// Picks the load path from the connection: DynamicSQL builds a Where on id_mov, and any
		/// other access type calls the key-load stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idMov)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idMov);
			else
				return LoadByPrimaryKeyStoredProcedure(idMov);
		}

		/// <summary>
		/// Makes the same choice as the overload above, but the caller names the access type
		/// instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idMov)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idMov);
			else
				return LoadByPrimaryKeyStoredProcedure(idMov);
		}

        private bool LoadByPrimaryKeyDynamic(int idMov)
		{
			// The query comes from the subclass. Its Load passes the result through OnQueryLoaded,
			// which throws if more than one row comes back.
			esErpParteDetalleRecogidaQuery query = GetDynamicQuery();            
			query.Where(query.IdMov == idMov);	
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int idMov)
		{
			esParameters parms = new esParameters();
			parms.Add("id_mov",idMov);

			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region ISerializable Members
		
		/// <summary>
		/// Applies each key/value pair through SetProperty in the dictionary's enumeration order. A
		/// name that throws leaves the pairs before it already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the setters below have somewhere to write.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings take the text path; a null goes through the esStrings setter
				// and clears the column. DBNull.Value is kept out of this path.
				if ((value == null || value.GetType().ToString() == "System.String") &&
					 value != System.DBNull.Value )
				{
					switch (name)
					{	
					    // Example: SetProperty("Tipo", "7") sets str.Tipo, which converts the text
					    // to 7; an empty string sets the column to null.
					    case "IdMov": this.str.IdMov = (string)value; break;							
						case "IdContrato": this.str.IdContrato = (string)value; break;							
						case "Tipo": this.str.Tipo = (string)value; break;							
						case "ParteFk": this.str.ParteFk = (string)value; break;							
						case "VencimientoFk": this.str.VencimientoFk = (string)value; break;							
						case "Estado": this.str.Estado = (string)value; break;							
						case "MovExtintor": this.str.MovExtintor = (string)value; break;							
						case "IdMovAlmacen": this.str.IdMovAlmacen = (string)value; break;
					}
				}
				else
				{
					// Non-text values are applied only when their runtime type is exactly Int32.
					// Any other type, such as the long 7L or DBNull, matches no test and leaves
					// the column unchanged.
					switch (name)
					{	
						case "IdMov":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdMov = (System.Nullable<int>)value;
							break;
						case "IdContrato":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdContrato = (System.Nullable<int>)value;
							break;
						case "Tipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Nullable<int>)value;
							break;
						case "ParteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteFk = (System.Nullable<int>)value;
							break;
						case "VencimientoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.VencimientoFk = (System.Nullable<int>)value;
							break;
						case "Estado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Nullable<int>)value;
							break;
						case "MovExtintor":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovExtintor = (System.Nullable<int>)value;
							break;
						case "IdMovAlmacen":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdMovAlmacen = (System.Nullable<int>)value;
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
		
		
		/// <summary>
		/// Maps to ERP_PARTE_DETALLE_RECOGIDA.id_mov
		/// </summary>
		virtual public System.Nullable<int> IdMov
		{
			get
			{
				// Each typed property reads and writes the row through the database column name in
				// ColumnNames. Renaming a property also means changing PropertyNames and the
				// SetProperty cases, since lookups by name use those strings.
				return base.GetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.IdMov);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.IdMov, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PARTE_DETALLE_RECOGIDA.id_contrato
		/// </summary>
		virtual public System.Nullable<int> IdContrato
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.IdContrato);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.IdContrato, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PARTE_DETALLE_RECOGIDA.tipo
		/// </summary>
		virtual public System.Nullable<int> Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.Tipo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PARTE_DETALLE_RECOGIDA.parte_fk
		/// </summary>
		virtual public System.Nullable<int> ParteFk
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.ParteFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.ParteFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PARTE_DETALLE_RECOGIDA.vencimiento_fk
		/// </summary>
		virtual public System.Nullable<int> VencimientoFk
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.VencimientoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.VencimientoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PARTE_DETALLE_RECOGIDA.estado
		/// </summary>
		virtual public System.Nullable<int> Estado
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.Estado);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.Estado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PARTE_DETALLE_RECOGIDA.mov_extintor
		/// </summary>
		virtual public System.Nullable<int> MovExtintor
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.MovExtintor);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.MovExtintor, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PARTE_DETALLE_RECOGIDA.id_mov_almacen
		/// </summary>
		virtual public System.Nullable<int> IdMovAlmacen
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.IdMovAlmacen);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleRecogidaMetadata.ColumnNames.IdMovAlmacen, value);
			}
		}
		
		/// <summary>
		/// Created on first access and tied to this entity. The field is not serialized, so after
		/// deserialization a new view is created on the next access.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpParteDetalleRecogida.esStrings str
		{
			get
			{
				if(esstrings == null)
				{
					esstrings = new esErpParteDetalleRecogida.esStrings(this);
				}
				
				return esstrings;
			}
		}

		[NonSerialized]
		private esErpParteDetalleRecogida.esStrings esstrings;

		protected void InitQuery(esErpParteDetalleRecogidaQuery query)
		{
			// Routing the load callback here makes the query's results populate this entity, and
			// the query runs on the entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the count check, so with more than one row the data is
			// already loaded when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpParteDetalleRecogida can only hold one record of data");
			}

			return dataFound;
		}

		/// <summary>
		/// Text view of the entity's columns. Getters give an empty string for null; setters treat
		/// null or empty text as null and otherwise parse with Convert.ToInt32.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpParteDetalleRecogida entity)
			{
				this.entity = entity;
			}
			
				
			public System.String IdMov
			{
				get
				{
					System.Nullable<int> data = entity.IdMov;
					// A null value reads as an empty string, the same text the setter turns back
					// into null.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Example: "42" stores 42 and "" stores null. Text such as "abc" throws
					// FormatException and "3000000000" throws OverflowException, and both leave
					// the value unchanged.
					if(value == null || value.Length == 0) 
						entity.IdMov = null;
					else
						entity.IdMov = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdContrato
			{
				get
				{
					System.Nullable<int> data = entity.IdContrato;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdContrato = null;
					else
						entity.IdContrato = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Tipo
			{
				get
				{
					System.Nullable<int> data = entity.Tipo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Tipo = null;
					else
						entity.Tipo = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ParteFk
			{
				get
				{
					System.Nullable<int> data = entity.ParteFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ParteFk = null;
					else
						entity.ParteFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String VencimientoFk
			{
				get
				{
					System.Nullable<int> data = entity.VencimientoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.VencimientoFk = null;
					else
						entity.VencimientoFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Estado
			{
				get
				{
					System.Nullable<int> data = entity.Estado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Estado = null;
					else
						entity.Estado = System.Convert.ToInt32(value);
				}
			}
				
			public System.String MovExtintor
			{
				get
				{
					System.Nullable<int> data = entity.MovExtintor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovExtintor = null;
					else
						entity.MovExtintor = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdMovAlmacen
			{
				get
				{
					System.Nullable<int> data = entity.IdMovAlmacen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdMovAlmacen = null;
					else
						entity.IdMovAlmacen = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity whose properties every accessor here reads and writes.
			/// </summary>
			private esErpParteDetalleRecogida entity;
		}
	}
}
