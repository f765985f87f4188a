/*
 * Abstract base for the ErpVistaPais entity, which wraps one row with a nullable integer PaisId
 * and a string PaisNombre. Values can be written through typed properties, through the esStrings
 * text view, or by name with SetProperty. InitQuery links a query to this entity, and
 * OnQueryLoaded fills the entity from the query's results.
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
	abstract public class esErpVistaPais : esEntity
	{
		[NonSerialized]
		private esStrings esstrings;
					
		virtual protected esErpVistaPaisQuery GetDynamicQuery() 
		{
			return null;
		}
		
		public esErpVistaPais() : base() 
		{
		}

		public esErpVistaPais(DataRow row) : base(row) 
		{
		}

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Null or string values go through esStrings, an Int32 goes to PaisId, and a non-string
		/// value for PaisNombre matches no case and is ignored. Names unknown to the metadata fall
		/// back to the table's columns, or throw.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{	
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong type property
					switch (name)
					{									
						case "PaisId": this.str.PaisId = (string)value; break;							
						case "PaisNombre": this.str.PaisNombre = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{						
						case "PaisId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PaisId = (System.Nullable<System.Int32>)value;
							break;						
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
				throw new Exception("SetProperty Error: '"+ name + "' not found");
			}
		}
		
		public virtual System.Nullable<System.Int32> PaisId
		{
			get
			{
				return base.GetSystemInt32( ErpVistaPaisMetadata.ColumnNames.PaisId );
			}
			
			set
			{
				base.SetSystemInt32( ErpVistaPaisMetadata.ColumnNames.PaisId, value );
			}
		}
		
		public virtual System.String PaisNombre
		{
			get
			{
				return base.GetSystemString( ErpVistaPaisMetadata.ColumnNames.PaisNombre );
			}
			
			set
			{
				base.SetSystemString( ErpVistaPaisMetadata.ColumnNames.PaisNombre, value );
			}
		}
		
		/// <summary>
		/// Created on first use; esstrings is not serialized, so this getter rebuilds it after
		/// deserialization.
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
		

		/// <summary>
		/// Links the query's load callback and this entity's connection; it must run before loading
		/// so the results fill this entity.
		/// </summary>
		protected void InitQuery(esErpVistaPaisQuery query)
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
				throw new Exception("esErpVistaPais can only hold one record of data");
			}

			return dataFound;
		}
						
		[Serializable]
		public sealed class esStrings
		{			
			public esStrings(esErpVistaPais entity)
			{
				this.entity = entity;
			}

			public System.String PaisId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PaisId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears PaisId; any other text must parse as an Int32, so
					// "12" gives 12 while "12a" throws FormatException.
					if (value == null || value.Length == 0) 
						entity.PaisId = null;
					else 
						entity.PaisId = Convert.ToInt32(value);
				}
			}
				
			public System.String PaisNombre
			{
				get
				{
					System.String data = entity.PaisNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.PaisNombre = null;
					else 
						entity.PaisNombre = Convert.ToString(value);
				}
			}
			
			private esErpVistaPais entity;
		}
	}
}
