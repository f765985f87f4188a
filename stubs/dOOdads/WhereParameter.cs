// Stand-in for MyGeneration.dOOdads (see BusinessEntity.cs): one filter of a dynamic query, a column
// compared with a value through a typed parameter.
using System;
using System.Data;

namespace MyGeneration.dOOdads
{
    public class WhereParameter
    {
        public enum Operand { Equal, NotEqual, LessThan, GreaterThanOrEqual, Like }
        public enum Dir { ASC, DESC }
        public enum Conj { And, Or }

        private Conj? conjuction;

        public WhereParameter(string column, IDataParameter param)
        {
            Column = column;
            Param = param;
        }

        public WhereParameter(string column, IDataParameter param, Operand op) : this(column, param)
        {
            Operator = op;
        }

        public string Column { get; }
        public IDataParameter Param { get; }
        public Operand Operator { get; set; } = Operand.Equal;
        public object Value { get; set; }

        /// <summary>How this filter joins the one before it; unset, the query's own conjunction is used.</summary>
        public Conj Conjuction
        {
            get { return conjuction ?? Conj.And; }
            set { conjuction = value; }
        }

        internal Conj? ExplicitConjuction => conjuction;
    }

    public class AggregateParameter
    {
        public AggregateParameter(string column, IDataParameter param)
        {
            Column = column;
            Param = param;
        }

        public string Column { get; }
        public IDataParameter Param { get; }
    }
}
