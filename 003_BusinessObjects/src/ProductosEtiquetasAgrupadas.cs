/*
 * Entity for one productos_etiquetas_agrupadas row with a nullable int IdProducto and a string
 * Etiquetas. The abstract base reads and writes values through the EntitySpaces getters and
 * setters, keyed by the metadata's column names. It also offers a string view of each value
 * through esStrings and wires queries to the entity. The concrete class supplies the shared
 * metadata and a lazily created query. Loading through that query fills the entity and throws when
 * more than one row comes back.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esProductosEtiquetasAgrupadas : esEntity
	{
		[NonSerialized]
		private esStrings esstrings;

		virtual protected esProductosEtiquetasAgrupadasQuery GetDynamicQuery()
		{
			return null;
		}

		public esProductosEtiquetasAgrupadas()
		{

		}

		public esProductosEtiquetasAgrupadas(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Applies each dictionary entry through SetProperty in enumeration order; the first bad
		/// name throws and leaves the earlier values already set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row if none exists, then matches name against metadata property names. Null
		/// and string values go through str, so "42" becomes 42 for IdProducto. A boxed Int32 sets
		/// IdProducto directly. Any other type for a known name is silently ignored, e.g. a long
		/// 42. Names absent from the metadata fall back to a raw column of the row's table;
		/// otherwise an exception is thrown.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null takes this branch, so for IdProducto the str setter receives null and
				// clears the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "IdProducto": this.str.IdProducto = (string)value; break;
						case "Etiquetas": this.str.Etiquetas = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "IdProducto":
							// Null was already handled above, so only an Int32 reaches the
							// assignment here.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdProducto = (System.Int32?)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Raw assignment with no conversion, for columns the DataTable has but the
				// metadata does not describe.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#region Properties

		virtual public System.Int32? IdProducto
		{
			get
			{
				return base.GetSystemInt32(ProductosEtiquetasAgrupadasMetadata.ColumnNames.IdProducto);
			}

			set
			{
				base.SetSystemInt32(ProductosEtiquetasAgrupadasMetadata.ColumnNames.IdProducto, value);
			}
		}

		virtual public System.String Etiquetas
		{
			get
			{
				return base.GetSystemString(ProductosEtiquetasAgrupadasMetadata.ColumnNames.Etiquetas);
			}

			set
			{
				base.SetSystemString(ProductosEtiquetasAgrupadasMetadata.ColumnNames.Etiquetas, value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access. Its backing field is NonSerialized, so after deserialization it
		/// is rebuilt on the next access.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
			public esStrings(esProductosEtiquetasAgrupadas entity)
			{
				this.entity = entity;
			}

			public System.String IdProducto
			{
				get
				{
					System.Int32? data = entity.IdProducto;
					// Null reads as an empty string; writing null or "" clears the value, and
					// non-numeric text such as "abc" makes Convert.ToInt32 throw FormatException.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.IdProducto = null;
					else entity.IdProducto = Convert.ToInt32(value);
				}
			}

			public System.String Etiquetas
			{
				get
				{
					System.String data = entity.Etiquetas;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Etiquetas = null;
					else entity.Etiquetas = Convert.ToString(value);
				}
			}

			private esProductosEtiquetasAgrupadas entity;
		}

		#endregion

		#region Query Logic

		/// <summary>
		/// Routes the query's loaded DataTable to OnQueryLoaded and makes the query use this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esProductosEtiquetasAgrupadasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable Table)
		{
			bool dataFound = this.PopulateEntity(Table);

			if (this.RowCount > 1)
			{
				throw new Exception("esProductosEtiquetasAgrupadas can only hold one record of data");
			}

			return dataFound;
		}

		#endregion
	}

	[Serializable]
	public class ProductosEtiquetasAgrupadas : esProductosEtiquetasAgrupadas
	{
		public ProductosEtiquetasAgrupadas()
		{	
		}
	
		public ProductosEtiquetasAgrupadas(DataRow row)
			: base(row)
		{	
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ProductosEtiquetasAgrupadasMetadata.Meta(); }
		}

		/// <summary>
		/// Shared by GetDynamicQuery and Query; QueryReset clears it so the next access builds and
		/// wires a fresh query.
		/// </summary>
		ProductosEtiquetasAgrupadasQuery query;

	    protected override esProductosEtiquetasAgrupadasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ProductosEtiquetasAgrupadasQuery();
				base.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ProductosEtiquetasAgrupadasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ProductosEtiquetasAgrupadasQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's query and wires it to this entity, so Query
		/// returns that same object and loads it.
		/// </summary>
		public bool Load(ProductosEtiquetasAgrupadasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
	}
}
