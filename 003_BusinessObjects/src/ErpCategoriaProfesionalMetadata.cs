/*
 * Holds the constant names that tie each property, Id and Descripcion, to its database column, id
 * and descripcion; typed getters use the column names and SetProperty looks up the property names.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpCategoriaProfesionalMetadata : esMetadata, IMetadata
	{
		#region class ColumnNames 
		public class ColumnNames
		{
			public const string Id = "id";
			public const string Descripcion = "descripcion";
		}
		#endregion

		#region class PropertyNames 
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Descripcion = "Descripcion";
		}
		#endregion
	}
}
