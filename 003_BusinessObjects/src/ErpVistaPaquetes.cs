/*
 * Provides the abstract bases for the ErpVistaPaquetes collection and entity, which cover six
 * columns: an integer id, two dates, two strings and an integer state. The collection base hooks a
 * query to itself so that a loaded DataTable fills the collection. The entity base exposes typed
 * properties over its DataRow plus an esStrings view that converts each value to and from text.
 * SetProperty sends untyped input down one of these two paths according to the value's runtime
 * type.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	
	using System.Xml.Serialization;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
						
	[Serializable]
	abstract public class esErpVistaPaquetesCollection : esEntityCollection
	{
		public esErpVistaPaquetesCollection() : base() {}

		#region Overides 
		protected override string GetCollectionName()
		{
			return "ErpVistaPaquetesCollection";
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sets the query's load delegate to OnQueryLoaded and gives it this collection's
		/// connection, so a later load fills this collection using that connection.
		/// </summary>
		protected void InitQuery(esErpVistaPaquetesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// arrived; an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}	

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaPaquetesQuery);
		}
		#endregion

		#region Useful Methods	
		/// <summary>
		/// Typed wrappers over the base; the 'as' cast yields null if the base returns something
		/// other than ErpVistaPaquetes.
		/// </summary>
		public virtual ErpVistaPaquetes DetachEntity(ErpVistaPaquetes entity)
		{
			return base.DetachEntity(entity) as ErpVistaPaquetes;
		}
		
		public virtual ErpVistaPaquetes AttachEntity(ErpVistaPaquetes entity)
		{
			return base.AttachEntity(entity) as ErpVistaPaquetes;
		}
		
		public virtual void Combine(ErpVistaPaquetesCollection collection)
		{
			base.Combine(collection);
		}
		#endregion

		public ErpVistaPaquetes this[int index]
		{
			get
			{
				return base[index] as ErpVistaPaquetes;
			}
		}
		
		#region Housekeeping methods
		override public Type GetEntityType()
		{
			return typeof(ErpVistaPaquetes);
		}
		#endregion
	}

}

namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	
	using System.Xml.Serialization;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
						
	[Serializable]
	abstract public class esErpVistaPaquetes : esEntity
	{
		/// <summary>
		/// Not serialized; the str getter rebuilds it on demand, including after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
					
		virtual protected esErpVistaPaquetesQuery GetDynamicQuery() 
		{
			return null;
		}
		
		public esErpVistaPaquetes() : base() 
		{
		}

		public esErpVistaPaquetes(DataRow row) : base(row) 
		{
		}

		/// <summary>
		/// Applies entries one at a time through SetProperty, so an unknown name throws after the
		/// earlier entries have already been written.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Writes a value by property name. If the entity has no row yet, it creates one first,
		/// then picks a path from the metadata and the value's runtime type.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{	
				// Strings and null go through the esStrings converters, which parse text into the
				// column type and store empty or null text as null. For example,
				// SetProperty("Estado", "7") stores 7 and SetProperty("Estado", "") stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong type property
					switch (name)
					{									
						case "IdPaquete": this.str.IdPaquete = (string)value; break;							
						case "FechaPaquete": this.str.FechaPaquete = (string)value; break;							
						case "DescripcionPaquete": this.str.DescripcionPaquete = (string)value; break;							
						case "LotePaquete": this.str.LotePaquete = (string)value; break;							
						case "Estado": this.str.Estado = (string)value; break;							
						case "FechaApertura": this.str.FechaApertura = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly, such
					// as an Int32 for IdPaquete. A long, or any non-string value for
					// DescripcionPaquete or LotePaquete, matches no branch and is dropped without
					// error.
					switch (name)
					{						
						case "IdPaquete":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPaquete = (System.Nullable<System.Int32>)value;
							break;
						case "FechaPaquete":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPaquete = (System.Nullable<System.DateTime>)value;
							break;
						case "Estado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Nullable<System.Int32>)value;
							break;
						case "FechaApertura":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaApertura = (System.Nullable<System.DateTime>)value;
							break;						
						default:							
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata but present as a column of the row's table is
				// written raw, with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name missing from both the metadata and the table fails with a plain Exception
				// that names the property.
				throw new Exception("SetProperty Error: '"+ name + "' not found");
			}
		}
		
		/// <summary>
		/// Each typed accessor reads and writes the row column named in
		/// ErpVistaPaquetesMetadata.ColumnNames; the nullable types let the accessors carry null.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdPaquete
		{
			get
			{
				return base.GetSystemInt32( ErpVistaPaquetesMetadata.ColumnNames.IdPaquete );
			}
			
			set
			{
				base.SetSystemInt32( ErpVistaPaquetesMetadata.ColumnNames.IdPaquete, value );
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaPaquete
		{
			get
			{
				return base.GetSystemDateTime( ErpVistaPaquetesMetadata.ColumnNames.FechaPaquete );
			}
			
			set
			{
				base.SetSystemDateTime( ErpVistaPaquetesMetadata.ColumnNames.FechaPaquete, value );
			}
		}
		
		public virtual System.String DescripcionPaquete
		{
			get
			{
				return base.GetSystemString( ErpVistaPaquetesMetadata.ColumnNames.DescripcionPaquete );
			}
			
			set
			{
				base.SetSystemString( ErpVistaPaquetesMetadata.ColumnNames.DescripcionPaquete, value );
			}
		}
		
		public virtual System.String LotePaquete
		{
			get
			{
				return base.GetSystemString( ErpVistaPaquetesMetadata.ColumnNames.LotePaquete );
			}
			
			set
			{
				base.SetSystemString( ErpVistaPaquetesMetadata.ColumnNames.LotePaquete, value );
			}
		}
		
		public virtual System.Nullable<System.Int32> Estado
		{
			get
			{
				return base.GetSystemInt32( ErpVistaPaquetesMetadata.ColumnNames.Estado );
			}
			
			set
			{
				base.SetSystemInt32( ErpVistaPaquetesMetadata.ColumnNames.Estado, value );
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaApertura
		{
			get
			{
				return base.GetSystemDateTime( ErpVistaPaquetesMetadata.ColumnNames.FechaApertura );
			}
			
			set
			{
				base.SetSystemDateTime( ErpVistaPaquetesMetadata.ColumnNames.FechaApertura, value );
			}
		}
		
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
		

		/// <summary>
		/// Gives the query this entity's load callback and connection, so loading that query fills
		/// this entity.
		/// </summary>
		protected void InitQuery(esErpVistaPaquetesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection  = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaPaquetes can only hold one record of data");
			}

			return dataFound;
		}
						
		[Serializable]
		public sealed class esStrings
		{			
			public esStrings(esErpVistaPaquetes entity)
			{
				this.entity = entity;
			}

			public System.String IdPaquete
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPaquete;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException outside the Int32 range, such as "3000000000".
					if (value == null || value.Length == 0) 
						entity.IdPaquete = null;
					else 
						entity.IdPaquete = Convert.ToInt32(value);
				}
			}
				
			public System.String FechaPaquete
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaPaquete;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing follows the current culture, so text from the getter converts back
					// reliably only under the same culture.
					if (value == null || value.Length == 0) 
						entity.FechaPaquete = null;
					else 
						entity.FechaPaquete = Convert.ToDateTime(value);
				}
			}
				
			public System.String DescripcionPaquete
			{
				get
				{
					System.String data = entity.DescripcionPaquete;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.DescripcionPaquete = null;
					else 
						entity.DescripcionPaquete = Convert.ToString(value);
				}
			}
				
			public System.String LotePaquete
			{
				get
				{
					System.String data = entity.LotePaquete;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.LotePaquete = null;
					else 
						entity.LotePaquete = Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.Estado = null;
					else 
						entity.Estado = Convert.ToInt32(value);
				}
			}
				
			public System.String FechaApertura
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaApertura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FechaApertura = null;
					else 
						entity.FechaApertura = Convert.ToDateTime(value);
				}
			}
			
			private esErpVistaPaquetes entity;
		}
	}
}
