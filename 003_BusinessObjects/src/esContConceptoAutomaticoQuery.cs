/*
 * Abstract query base exposing ContConceptoAutomatico's Id, Concepto and Numero as esQueryItem
 * objects. Each item is built fresh on access from its metadata column name and type. Id and
 * Numero are Int32 items and Concepto is a String item.
 * esContConceptoAutomatico.LoadByPrimaryKeyDynamic filters on Id.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContConceptoAutomaticoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ContConceptoAutomaticoMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ContConceptoAutomaticoMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem Concepto
		{
			get
			{
				return new esQueryItem(this, ContConceptoAutomaticoMetadata.ColumnNames.Concepto, esSystemType.String);
			}
		}

		public esQueryItem Numero
		{
			get
			{
				return new esQueryItem(this, ContConceptoAutomaticoMetadata.ColumnNames.Numero, esSystemType.Int32);
			}
		}

	}
}
