/*
 * Supports the ApuntesIngles entity and its collection, which can also be filled from JSON files.
 * cargar_json wraps the file's JSON under an ApuntesIngles key, converts it to XML with Json.NET,
 * and sets the collection's Table to the first table inferred from it. cargar_json2 wraps the JSON
 * under PGC, converts it with convertJsonStringToDataSet and passes the result to cargaApuntes2,
 * which adds one entity per row and copies each column by name. Query objects are cached per
 * instance as in the other entity classes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public partial class ApuntesIngles : esApuntesIngles
	{
		private ApuntesInglesQuery query;
		
		/// <summary>
		/// Contains some information related to child entities that should be persisted along with this entity.
		/// Are persisted IN THIS ORDER after the save of the current object
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// An empty list means no child collections are saved with this entity.
			return props;
		}
		
		/// <summary>
		/// Called in the base class before the execution of base.Save()
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Called in the base class after the execution of base.Save()
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Called in the base class after the execution of base.Save()
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}		
				
		#region Housekeeping methods
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ApuntesIngles"/> class.
		/// </summary>
		public ApuntesIngles()
		{
		}
	
		/// <summary>	
		/// Initializes a new instance of the <see cref="ApuntesIngles"/> class.
		/// </summary>
		public ApuntesIngles(DataRow row) : base(row)
		{
		}
		
		#endregion
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ApuntesInglesMetadata.Meta();
			}
		}
		
		protected override esApuntesInglesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ApuntesInglesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
	
	
		[BrowsableAttribute(false)]
		public ApuntesInglesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ApuntesInglesQuery();
					this.InitQuery(this.query);
				}	
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
	
		
		public bool Load(ApuntesInglesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
				
	}

	[Serializable]
	[XmlType("ApuntesInglesCollection")]
	public partial class ApuntesInglesCollection : esApuntesInglesCollection, IEnumerable<ApuntesIngles>
	{
		/// <summary>
		/// Strips the outer braces of the already wrapped JSON and nests the rest under rootNode,
		/// so Json.NET gets a single root element. The DataSet then reads a schema and data from
		/// the same XML document.
		/// </summary>
		System.Data.DataSet convertJsonStringToDataSet(string jsonstring)
		{
			System.Xml.XmlDocument xd = new System.Xml.XmlDocument();

			jsonstring = "{ \"rootNode\": {" + jsonstring.Trim().TrimStart('{').TrimEnd('}') + "} }";
			xd = Newtonsoft.Json.JsonConvert.DeserializeXmlNode(jsonstring);
			System.Data.DataSet ds = new System.Data.DataSet();
			ds.ReadXmlSchema(new XmlNodeReader(xd));
			ds.ReadXml(new XmlNodeReader(xd));
			return ds;
		}
		public void cargar_json(string archivo)
		{
			// The file's content becomes the value of an ApuntesIngles property, so each array
			// item becomes an ApuntesIngles element and a row of Tables[0].
			var aux = "{ApuntesIngles:" + System.IO.File.ReadAllText(archivo) + "}";

			System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
			aux = "{ \"rootNode\": {" + aux.Trim().TrimStart('{').TrimEnd('}') + "} }";
			xd = Newtonsoft.Json.JsonConvert.DeserializeXmlNode(aux);
			System.Data.DataSet ds = new System.Data.DataSet();
			ds.ReadXml(new XmlNodeReader(xd));
			this.Table = new System.Data.DataTable();
			this.Table = ds.Tables[0];
		}

		public void cargar_json2(string archivo)
		{
			// Same wrapping with a PGC key; the resulting item elements become the rows that
			// cargaApuntes2 reads.
			var jsonstring = "{PGC:" + System.IO.File.ReadAllText(archivo) + "}";
			System.Data.DataSet ds = convertJsonStringToDataSet(jsonstring);
			cargaApuntes2(ds);
		}

		public void cargaApuntes(System.Data.DataSet datos)
		{
			// Calls AddNew once per row of the first table, so the collection gains one entity per
			// row.
			foreach (System.Data.DataRow row in datos.Tables[0].Rows)
			{
				var aux = this.AddNew();
				var otroAux = base.AddNewEntity();
				otroAux = this.CreateEntityForCollection(row);
				aux = (ApuntesIngles) this.CreateEntityForCollection(row);

			}
		}
		
		public void cargaApuntes2(System.Data.DataSet datos)
		{
			foreach (System.Data.DataRow row in datos.Tables[0].Rows)
			{
				var aux = this.AddNew();
				for (int i=0;i<datos.Tables[0].Columns.Count;i++) {
					// Each value is copied as a string under its column name, so the JSON field
					// names are the names passed to SetColumn, and a DBNull becomes an empty
					// string. Example: a row whose id column holds 5 calls SetColumn("id", "5").
					aux.SetColumn(datos.Tables[0].Columns[i].ColumnName, row[i].ToString());
				}
			}
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="ApuntesInglesCollection"/> class.
		/// </summary>
		public ApuntesInglesCollection()
		{
		}
		
		/// <summary>
		/// 	Casts the specified collection.
		/// </summary>
	    /// <param name="coll">The collection.</param>
	    /// <returns></returns>
		public static implicit operator List<ApuntesIngles>(ApuntesInglesCollection coll)
		{
			List<ApuntesIngles> list = new List<ApuntesIngles>();

			foreach (ApuntesIngles emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		#region Housekeeping methods		

		protected override IMetadata Meta
		{
		    get {return ApuntesInglesMetadata.Meta();}
		}
		
	    protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ApuntesInglesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		private ApuntesInglesQuery query;
		/// <summary>
		/// Builds each entity directly from a DataRow; cargaApuntes also calls this method
		/// directly.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ApuntesIngles(row);
		}
		protected override esEntity CreateEntity()
		{
			return new ApuntesIngles();
		}
		#endregion
		
		[BrowsableAttribute(false)]
		public ApuntesInglesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ApuntesInglesQuery();
					this.InitQuery(this.query);
				}	
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ApuntesInglesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Casts with as, giving null if the base creates an entity of another type.
		/// </summary>
		public ApuntesIngles AddNew()
		{
			ApuntesIngles entity = base.AddNewEntity() as ApuntesIngles;
			
			return entity;
		}		

		/// <summary>
		/// Casts the base lookup result with as, giving null when it is not an ApuntesIngles.
		/// </summary>
		public ApuntesIngles FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ApuntesIngles;
		}

		#region IEnumerable<ApuntesIngles> Members

		IEnumerator<ApuntesIngles> IEnumerable<ApuntesIngles>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			// Items that are not ApuntesIngles are yielded as null by the as cast instead of
			// throwing.
			while(iterator.MoveNext())
				yield return iterator.Current as ApuntesIngles;
		}

		#endregion
	}
}
