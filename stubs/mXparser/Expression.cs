// Stand-in for mXparser (org.mariuszgromada.math.mxparser), which no package registry serves.
// Written from its one caller, TiendaComun.Funciones.EvaluaExpresion: arguments given as "NAME=value"
// and an arithmetic expression over them (numbers with a '.' decimal point, + - * / ^, unary signs,
// parentheses), calculated as a double; anything it cannot read gives NaN.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace org.mariuszgromada.math.mxparser
{
    public abstract class PrimitiveElement
    {
    }

    /// <summary>A named value, written "NAME=expression".</summary>
    public class Argument : PrimitiveElement
    {
        public Argument(string argumentDefinitionString)
        {
            int equals = argumentDefinitionString.IndexOf('=');
            if (equals < 0)
            {
                Name = argumentDefinitionString.Trim();
                Value = double.NaN;
            }
            else
            {
                Name = argumentDefinitionString.Substring(0, equals).Trim();
                Value = new Expression(argumentDefinitionString.Substring(equals + 1)).calculate();
            }
        }

        public string Name { get; }
        public double Value { get; }
    }

    public class Expression : PrimitiveElement
    {
        private readonly string text;
        private readonly Dictionary<string, double> arguments = new Dictionary<string, double>();
        private int position;

        public Expression(string expressionString, params PrimitiveElement[] elements)
        {
            text = expressionString ?? "";
            // Only Argument elements are taken here and any other element is ignored, whereas
            // mXparser also accepts constants and user functions passed this way.
            foreach (PrimitiveElement element in elements)
            {
                Argument argument = element as Argument;
                if (argument != null && argument.Name.Length > 0)
                    arguments[argument.Name] = argument.Value;
            }
        }

        public double calculate()
        {
            position = 0;
            try
            {
                double value = Sum();
                SkipSpaces();
                return position == text.Length ? value : double.NaN;
            }
            catch (FormatException)
            {
                return double.NaN;
            }
        }

        // sum := product (('+' | '-') product)*
        private double Sum()
        {
            double value = Product();
            while (true)
            {
                if (Accept('+')) value += Product();
                else if (Accept('-')) value -= Product();
                else return value;
            }
        }

        // product := unary (('*' | '/') unary)*
        private double Product()
        {
            double value = Unary();
            while (true)
            {
                if (Accept('*')) value *= Unary();
                else if (Accept('/')) value /= Unary();
                else return value;
            }
        }

        // unary := ('+' | '-') unary | power
        private double Unary()
        {
            if (Accept('-')) return -Unary();
            if (Accept('+')) return Unary();
            return Power();
        }

        // power := primary ('^' unary)?   (right-associative)
        private double Power()
        {
            double value = Primary();
            if (Accept('^')) value = Math.Pow(value, Unary());
            return value;
        }

        // primary := number | name | '(' sum ')'
        private double Primary()
        {
            SkipSpaces();
            if (Accept('('))
            {
                double value = Sum();
                if (!Accept(')')) throw new FormatException();
                return value;
            }
            int start = position;
            if (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
            {
                while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
                    position++;
                return double.Parse(text.Substring(start, position - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
            }
            // Only names passed as arguments resolve here, so a built-in function or constant such
            // as sin or pi ends in FormatException and therefore NaN, whereas mXparser knows them.
            while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_'))
                position++;
            double argument;
            if (position > start && arguments.TryGetValue(text.Substring(start, position - start), out argument))
                return argument;
            throw new FormatException();
        }

        private bool Accept(char c)
        {
            SkipSpaces();
            if (position < text.Length && text[position] == c)
            {
                position++;
                return true;
            }
            return false;
        }

        private void SkipSpaces()
        {
            while (position < text.Length && char.IsWhiteSpace(text[position]))
                position++;
        }
    }
}
