// Stand-in for MyGeneration.dOOdads (see BusinessEntity.cs): the query an entity builds from its
// Where parameters, parentheses, conjunctions, result columns and ordering, loaded into the entity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace MyGeneration.dOOdads
{
    public abstract class DynamicQuery
    {
        private sealed class Token
        {
            public readonly string Text;
            public Token(string text) { Text = text; }
        }

        private static readonly Token Open = new Token("("), Close = new Token(")");

        protected readonly BusinessEntity entity;
        private readonly ArrayList where = new ArrayList();
        private readonly List<string> resultColumns = new List<string>();
        private readonly List<string> orderBy = new List<string>();
        private readonly List<AggregateParameter> aggregates = new List<AggregateParameter>();

        protected DynamicQuery(BusinessEntity entity)
        {
            this.entity = entity;
        }

        public void AddWhereParemeter(ref WhereParameter wItem)
        {
            where.Add(wItem);
        }

        public void AddAggregateParameter(AggregateParameter wItem)
        {
            aggregates.Add(wItem);
        }

        /// <summary>Drops the filters, parentheses and conjunctions added so far.</summary>
        public void FlushWhereParameters()
        {
            where.Clear();
        }

        public void FlushAggregateParameters()
        {
            aggregates.Clear();
        }

        public void AddResultColumn(string columnName)
        {
            resultColumns.Add(columnName);
        }

        public void AddOrderBy(string column, WhereParameter.Dir direction)
        {
            orderBy.Add(column + " " + direction);
        }

        public void AddConjunction(WhereParameter.Conj conjunction)
        {
            where.Add(conjunction);
        }

        public void OpenParenthesis()
        {
            where.Add(Open);
        }

        public void CloseParenthesis()
        {
            where.Add(Close);
        }

        public bool Load()
        {
            return Load("AND");
        }

        /// <summary>Selects from the entity's QuerySource, joining filters that name no conjunction of their own with the given one ("AND"/"OR").</summary>
        public virtual bool Load(string conjuction)
        {
            IDbCommand command = entity.CreateIDbConnection().CreateCommand();
            StringBuilder sql = new StringBuilder("SELECT ");
            // Only the added result columns, or * when there are none, are selected: aggregate
            // parameters are kept but never read in this stub, unlike dOOdads, which puts the
            // added aggregates into the select list.
            sql.Append(resultColumns.Count > 0 ? string.Join(", ", resultColumns) : "*");
            sql.Append(" FROM ").Append(QuoteName(entity.QuerySource));

            StringBuilder filter = new StringBuilder();
            bool needConjunction = false;
            WhereParameter.Conj? pending = null;
            foreach (object item in where)
            {
                if (item is WhereParameter.Conj)
                {
                    pending = (WhereParameter.Conj)item;
                }
                else if (item == Open)
                {
                    if (needConjunction)
                        filter.Append(' ').Append(pending?.ToString().ToUpperInvariant() ?? conjuction).Append(' ');
                    filter.Append('(');
                    needConjunction = false;
                    pending = null;
                }
                else if (item == Close)
                {
                    filter.Append(')');
                    needConjunction = true;
                }
                else
                {
                    WhereParameter wp = (WhereParameter)item;
                    if (needConjunction)
                        filter.Append(' ').Append((wp.ExplicitConjuction ?? pending)?.ToString().ToUpperInvariant() ?? conjuction).Append(' ');
                    IDataParameter parameter = CreateParameter(wp, command.Parameters.Count);
                    command.Parameters.Add(parameter);
                    filter.Append(QuoteName(wp.Column)).Append(' ').Append(OperatorText(wp.Operator)).Append(' ').Append(parameter.ParameterName);
                    needConjunction = true;
                    pending = null;
                }
            }
            if (filter.Length > 0)
                sql.Append(" WHERE ").Append(filter);
            if (orderBy.Count > 0)
                sql.Append(" ORDER BY ").Append(string.Join(", ", orderBy));
            command.CommandText = sql.ToString();
            return entity.Fill(command);
        }

        private static string OperatorText(WhereParameter.Operand op)
        {
            switch (op)
            {
                case WhereParameter.Operand.NotEqual: return "<>";
                case WhereParameter.Operand.LessThan: return "<";
                case WhereParameter.Operand.GreaterThanOrEqual: return ">=";
                case WhereParameter.Operand.Like: return "LIKE";
                default: return "=";
            }
        }

        /// <summary>A copy of the filter's typed parameter under a name unique in the command, holding its value.</summary>
        private IDataParameter CreateParameter(WhereParameter wp, int index)
        {
            IDataParameter parameter = (IDataParameter)((ICloneable)wp.Param).Clone();
            parameter.ParameterName = ParameterPrefix + "w" + index;
            object value = wp.Value;
            if (value is Enum)
                value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }

        protected abstract string ParameterPrefix { get; }
        protected abstract string QuoteName(string name);
    }
}
