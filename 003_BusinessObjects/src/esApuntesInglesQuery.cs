/*
 * Abstract query base for ApuntesIngles that exposes each table column as an esQueryItem.
 * Conditions, ordering and selections are built from these items. Every property getter builds a
 * new item bound to this query, with the column name from ApuntesInglesMetadata.ColumnNames and
 * the matching esSystemType. Meta points the query at ApuntesInglesMetadata. Because the items are
 * built on demand, two reads of the same property give two separate objects naming the same
 * column.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esApuntesInglesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ApuntesInglesMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				// An expression such as query.Id == 5, the form used by the entities'
				// LoadByPrimaryKeyDynamic, builds a condition from this Int32 item.
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem Number
		{
			get
			{
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.Number, esSystemType.Int32);
			}
		}

		public esQueryItem Name
		{
			get
			{
				// Name and Description are String items, so comparisons on them use string values.
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.Name, esSystemType.String);
			}
		}

		public esQueryItem Description
		{
			get
			{
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.Description, esSystemType.String);
			}
		}

		public esQueryItem OperationType
		{
			get
			{
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.OperationType, esSystemType.Int32);
			}
		}

		public esQueryItem ManageTaxes
		{
			get
			{
				// ManageTaxes, TaxDeductible and ThirdPartiesOperations are declared as Boolean
				// items.
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.ManageTaxes, esSystemType.Boolean);
			}
		}

		public esQueryItem TaxDeductible
		{
			get
			{
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.TaxDeductible, esSystemType.Boolean);
			}
		}

		public esQueryItem ThirdPartiesOperations
		{
			get
			{
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.ThirdPartiesOperations, esSystemType.Boolean);
			}
		}

		public esQueryItem CreatedAt
		{
			get
			{
				// CreatedAt, UpdatedAt and DeletedAt are declared as DateTime items, so conditions
				// on them compare date-time values.
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.CreatedAt, esSystemType.DateTime);
			}
		}

		public esQueryItem UpdatedAt
		{
			get
			{
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.UpdatedAt, esSystemType.DateTime);
			}
		}

		public esQueryItem DeletedAt
		{
			get
			{
				return new esQueryItem(this, ApuntesInglesMetadata.ColumnNames.DeletedAt, esSystemType.DateTime);
			}
		}

	}
}
