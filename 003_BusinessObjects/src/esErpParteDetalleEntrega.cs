/*
 * Generated base for one delivery-detail record. It loads by primary key through either dynamic
 * SQL or a stored procedure, and it exposes each column as a Nullable<Int32> property stored in
 * the entity's DataRow. The esStrings helper gives a string view of the same columns, and
 * SetProperty routes untyped values to either the string view or the typed properties. InitQuery
 * connects a query to OnQueryLoaded, which fills the entity and rejects results with more than one
 * row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteDetalleEntrega : esEntity
	{
		/// <summary>
		/// Returns null here and is overridden by the concrete entity. LoadByPrimaryKeyDynamic
		/// calls it without a null check, so a subclass that does not override it fails on dynamic
		/// loads.
		/// </summary>
		protected virtual esErpParteDetalleEntregaQuery GetDynamicQuery()
		{
			return null;
		}

				public esErpParteDetalleEntrega()
		{
		}

		public esErpParteDetalleEntrega(DataRow row)
			: base(row)
		{
		}
 	
		/// <summary>
		/// The connection's access type chooses the path. DynamicSQL builds a WHERE on IdMov; any
		/// other value runs the spLoadByPrimaryKey procedure from the metadata.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idMov)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idMov);
			else
				return LoadByPrimaryKeyStoredProcedure(idMov);
		}

		/// <summary>
		/// Same as the overload above, but the caller picks the access path instead of the
		/// connection.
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
			esErpParteDetalleEntregaQuery query = this.GetDynamicQuery();
			// Adds a filter to the cached query. After a QueryReset, the query is rebuilt, so
			// conditions from an earlier load do not pile up.
			query.Where(query.IdMov == idMov);
			return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(int idMov)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column, id_mov.
			parms.Add("id_mov",idMov);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region SetProperties/SetProperty
			        
		/// <summary>
		/// Applies each key as a property name in turn. A key that fits no column stops the loop
		/// with SetProperty's exception, and the keys applied before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
				this.SetProperty(propertyName, values[propertyName]);
            }
        }	
		
		/// <summary>
		/// Sets a column by property name from an untyped value. Strings and null go through the
		/// str converters, and other values must be boxed Int32. Names that are not mapped
		/// properties fall back to a raw row column when one exists.
		/// </summary>
		public override void SetProperty(string name, object value)
        {
			// Makes sure a row exists, so that a new, empty entity can receive values.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
		        // A null value takes this branch, so str sets the column to null. For example,
		        // SetProperty("Tipo", "7") stores 7, and SetProperty("Tipo", "") stores null.
		        if (value == null || value.GetType().ToString() == "System.String")
        		{
		            // Use the strongly typed property
		            switch (name)
		            {				
					    case "IdMov": 				
					        this.str.IdMov = (string)value; 
					        break; 
					    case "IdContrato": 				
					        this.str.IdContrato = (string)value; 
					        break; 
					    case "Tipo": 				
					        this.str.Tipo = (string)value; 
					        break; 
					    case "ParteFk": 				
					        this.str.ParteFk = (string)value; 
					        break; 
					    case "Estado": 				
					        this.str.Estado = (string)value; 
					        break; 
					    case "MovExtintor": 				
					        this.str.MovExtintor = (string)value; 
					        break; 
					    case "IdVencimiento": 				
					        this.str.IdVencimiento = (string)value; 
					        break; 
					    case "IdMovAlmacen": 				
					        this.str.IdMovAlmacen = (string)value; 
					        break; 
				}
			}
			else
			{
				switch (name)
				{				
				    case "IdMov": 				
						// Only a boxed Int32 is assigned. A value of another type, such as a boxed
						// Int64 or a decimal, matches no case and is ignored without error.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdMov = (System.Nullable<System.Int32>)value;
						break; 
				    case "IdContrato": 				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdContrato = (System.Nullable<System.Int32>)value;
						break; 
				    case "Tipo": 				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Tipo = (System.Nullable<System.Int32>)value;
						break; 
				    case "ParteFk": 				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteFk = (System.Nullable<System.Int32>)value;
						break; 
				    case "Estado": 				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Estado = (System.Nullable<System.Int32>)value;
						break; 
				    case "MovExtintor": 				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovExtintor = (System.Nullable<System.Int32>)value;
						break; 
				    case "IdVencimiento": 				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdVencimiento = (System.Nullable<System.Int32>)value;
						break; 
				    case "IdMovAlmacen": 				
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdMovAlmacen = (System.Nullable<System.Int32>)value;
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
		
  		#region Properties
	
		/// <summary>
		/// Each property reads and writes its DataRow column by database column name, through the
		/// base typed accessors.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdMov
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.IdMov);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.IdMov, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdContrato
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.IdContrato);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.IdContrato, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.Tipo, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> ParteFk
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.ParteFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.ParteFk, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Estado
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.Estado);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.Estado, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> MovExtintor
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.MovExtintor);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.MovExtintor, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdVencimiento
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.IdVencimiento);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.IdVencimiento, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdMovAlmacen
		{
			get
			{
				return base.GetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.IdMovAlmacen);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteDetalleEntregaMetadata.ColumnNames.IdMovAlmacen, value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Created lazily on first access and then cached, so all calls share one string view of
		/// this entity.
		/// </summary>
		[BrowsableAttribute( false )]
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
		
		[Serializable]
		sealed public class esStrings
		{		
			public esStrings(esErpParteDetalleEntrega entity)
			{
				this.entity = entity;
			}
			
			public System.String IdMov
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdMov;
					// A null column value reads as an empty string, and a value such as 42 reads
					// as "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A null or empty string stores null. Otherwise the text is parsed, so "42"
					// stores 42, while "abc" or a number out of Int32 range throws from
					// Convert.ToInt32.
					if(value == null || value.Length == 0) entity.IdMov = null;
					else entity.IdMov = Convert.ToInt32(value);
				}
			}
			
			public System.String IdContrato
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdContrato;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.IdContrato = null;
					else entity.IdContrato = Convert.ToInt32(value);
				}
			}
			
			public System.String Tipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Tipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.Tipo = null;
					else entity.Tipo = Convert.ToInt32(value);
				}
			}
			
			public System.String ParteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ParteFk = null;
					else entity.ParteFk = Convert.ToInt32(value);
				}
			}
			
			public System.String Estado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Estado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.Estado = null;
					else entity.Estado = Convert.ToInt32(value);
				}
			}
			
			public System.String MovExtintor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovExtintor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovExtintor = null;
					else entity.MovExtintor = Convert.ToInt32(value);
				}
			}
			
			public System.String IdVencimiento
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdVencimiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.IdVencimiento = null;
					else entity.IdVencimiento = Convert.ToInt32(value);
				}
			}
			
			public System.String IdMovAlmacen
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdMovAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.IdMovAlmacen = null;
					else entity.IdMovAlmacen = Convert.ToInt32(value);
				}
			}
			private esErpParteDetalleEntrega entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads. It routes loaded rows to OnQueryLoaded and shares this
		/// entity's connection with the query.
		/// </summary>
		protected void InitQuery(esErpParteDetalleEntregaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpParteDetalleEntrega can only hold one record of data");
			}
			return val;
		}
		#endregion
		
		/// <summary>
		/// Not serialized. After deserialization it is null and the str getter rebuilds it.
		/// </summary>
		[NonSerialized]
		private esErpParteDetalleEntrega.esStrings esstrings;
	}
}
