/*
 * Collection of discount vales, plus static helpers that create a vale code no stored vale uses
 * and a loader for the vales linked to one family. Code generation draws random letters and checks
 * each candidate against the database, trying again on a clash. The rest follows the pattern of
 * the other collections: one shared query field, typed entity creation, enumeration, list
 * conversion and a single-key lookup.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("CrmValesDescuentoCollection")]
	public class CrmValesDescuentoCollection : esCrmValesDescuentoCollection, IEnumerable<CrmValesDescuento>
	{
		#region CrmValesDescuentoCollection@BO namespace
		/// <summary>
		/// Genera un nuevo codigo para vale.
		/// </summary>
		/// <param name="longitudCodigo">Longitud del codigo.</param>
		/// <returns>Cadena de caracteres alfabeticos.</returns>
		public static string generaNuevoValeDescuento(int longitudCodigo)
		{
			System.Text.StringBuilder codigoCupon = new System.Text.StringBuilder(longitudCodigo);
			// Random bytes come from the cryptographic generator, which the using block disposes
			// once every character is drawn.
			using (System.Security.Cryptography.RandomNumberGenerator oRandom = System.Security.Cryptography.RandomNumberGenerator.Create())
			{
				byte[] buffer = new byte[1];
				for (int i = 0; i < longitudCodigo; i++)
				{
					oRandom.GetBytes(buffer);
					// Maps each byte to an upper-case ASCII letter. For example, a byte of 200
					// gives 200 % 26 = 18 and 65 + 18 = 83, the letter S. A length of 0 yields an
					// empty code.
					char caracter = (char)(65 + buffer[0] % 26);
					codigoCupon.Append(caracter);
				}
			}

			// A clash with a stored code starts a fresh attempt through recursion, and each
			// attempt issues one database query.
			if (existeCodigoValeDescuento(codigoCupon.ToString()))
				return generaNuevoValeDescuento(longitudCodigo);
			else
				return codigoCupon.ToString();

		}

		/// <summary>
		/// Returns true when at least one vale has exactly this CodigoVale, based on the result of
		/// Query.Load; the temporary collection is disposed on both paths.
		/// </summary>
		public static bool existeCodigoValeDescuento(string codigoVale)
		{
			CrmValesDescuentoCollection vales = new CrmValesDescuentoCollection();
			vales.Query.Where(vales.Query.CodigoVale.Equal(codigoVale));

			if (vales.Query.Load())
			{
				vales.Dispose();
				return true;
			}
			else
			{
				vales.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Loads the vales linked to the given family through the link table, using the framework's
		/// many-to-many load with FamiliaId as its only parameter; the descriptor string names the
		/// tables and columns of that join.
		/// </summary>
		public bool ManyToManyErpFamiliaCollection(System.Int32? FamiliaId)
		{
			esParameters parms = new esParameters();
			parms.Add("FamiliaId", FamiliaId);

			return this.Load(esQueryType.ManyToMany,
			"CRM_VALES_DESCUENTO,CRM_VALE_FAMILIAS|id_vale,id_vale|id_familia",
			parms);
		}
		#endregion // CrmValesDescuentoCollection@BO namespace
		
		#region CrmValesDescuentoQuery dynamic query.
		private CrmValesDescuentoQuery query;		
		#endregion

		#region Constructors
		public CrmValesDescuentoCollection() : base()
		{
		}
		
		/// <summary>
		/// Builds a new list referencing the same vale entities, so changes through either are
		/// visible in both.
		/// </summary>
		public static implicit operator List<CrmValesDescuento>(CrmValesDescuentoCollection coll)
		{
			List<CrmValesDescuento> list = new List<CrmValesDescuento>();			
			foreach (CrmValesDescuento emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion
		
		#region Static Methods
		protected override IMetadata Meta
		{
			get { return CrmValesDescuentoMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmValesDescuentoQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmValesDescuento(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new CrmValesDescuento();
		}		

		
		[BrowsableAttribute(false)]
		public CrmValesDescuentoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmValesDescuentoQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(CrmValesDescuentoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		#region IEnumerable<CrmValesDescuento> Members

		/// <summary>
		/// Items that are not CrmValesDescuento come out as null through the as cast.
		/// </summary>
		IEnumerator<CrmValesDescuento> IEnumerable<CrmValesDescuento>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as CrmValesDescuento;
			}
		}

		#endregion
		
		#region AddNew Methods
		
		public CrmValesDescuento AddNew()
		{
			CrmValesDescuento entity = this.AddNewEntity() as CrmValesDescuento;
			
			return entity;
		}	
		
		#endregion
		
		#region FindByPrimaryKey Methods
		
		/// <summary>
		/// Boxes the int key for the base lookup; the result is null when no vale of this type
		/// comes back.
		/// </summary>
		public CrmValesDescuento FindByPrimaryKey(System.Int32 idVale)
		{
			return this.FindByPrimaryKey((object)idVale) as CrmValesDescuento;
		}

		#endregion			
	}
}
