using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("Bc3FamiliasCollection")]
	public class Bc3FamiliasCollection : esBc3FamiliasCollection, IEnumerable<Bc3Familias>
	{
 /// <summary>
 /// Pass -1 to load the top-level families (no parent); any other value loads the children of that
 /// family. Rows without a matching ERP family still come back, with the ERP columns null.
 /// </summary>
 public bool CustomCarga_FamiliasBC3_ERPFamilias(int id_familia)
		{
		 // Families are matched to the ERP by code alone, so two ERP families with the same code
		 // would return the same imported family twice.
		 string sqry=@"select * from bc3_Familias left join erp_familia on codigo=familia_codigo";
  if(id_familia==-1)
   sqry+=" where id_padre is null";
  else
			sqry+= " Where id_padre="+id_familia;
			
			// The id is joined straight into the SQL text; it is an int, so only numbers can reach
			// the statement.
			return this.Load(EntitySpaces.Interfaces.esQueryType.Text, sqry);
		}
		
		/// <summary>
		/// Shared by Query and GetDynamicQuery; QueryReset drops it so the next access starts with
		/// no conditions.
		/// </summary>
		private Bc3FamiliasQuery query;
		
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		public Bc3FamiliasCollection()
		{

		}
		
		/// <summary>
		/// 	Casts the Bc3FamiliasCollection to a List&lt;Bc3Familias&gt;.
		/// 	Warning! This will call ToList()&lt;Bc3Familias&gt;
		///				and will load ALL of the items into memory.
		/// </summary>
		public static implicit operator List<Bc3Familias>(Bc3FamiliasCollection coll)
		{
			// Copies the rows already in memory; it runs no query of its own.
			List<Bc3Familias> list = new List<Bc3Familias>();
			
			foreach (Bc3Familias emp in coll)
			{
				list.Add(emp);
			}
			
			return list; 
		}
		 
		protected override IMetadata Meta
		{
			get { return Bc3FamiliasMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new Bc3FamiliasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
		[BrowsableAttribute(false)]
		public Bc3FamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new Bc3FamiliasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any conditions built up through Query with the given query, then loads the rows
		/// into this collection.
		/// </summary>
		public bool Load(Bc3FamiliasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
			
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Bc3Familias(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new Bc3Familias();
		}
		
			
		#region IEnumerable<Bc3Familias> Members
		 
		/// <summary>
		/// 	Adds a new <here ref="Bc3Familias"/> and returns it.
		/// </summary>
		/// <returns>Bc3Familias.</returns>
		new public Bc3Familias AddNew()
		{
			Bc3Familias entity = base.AddNewEntity() as Bc3Familias;
			
			return entity;
		}
		
		/// <summary>
		/// 	Finds the <here ref="Bc3Familias"/> by it's primary key. 
		/// </summary>
		/// <param name="idFamilia"> Primary Key Property.</param>
		/// <returns>Bc3Familias</returns>		
		new public Bc3Familias FindByPrimaryKey(System.Int32 idFamilia)
		{
			return base.FindByPrimaryKey(idFamilia) as Bc3Familias;
		}

		#endregion
		
		///<summary>
		/// 	Iterates through an in memory collection.
		/// </summary>
		/// <returns>Bc3FamiliasCollection</returns>
		IEnumerator<Bc3Familias> IEnumerable<Bc3Familias>.GetEnumerator() 
		{  
			// Goes through the non-generic enumerator so the rows come from the base collection;
			// each one is cast to Bc3Familias.
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as Bc3Familias;
			} 
		} 
	}
}
