// Stand-in for the ECO/MDriven framework: a small evaluator of the OCL/EAL constructs that the model's
// derivations, bodies and guards use: self, navigation (member names matched without regard to case),
// ->isnull, ->notnull, and, not, if-then-else-endif, indexof, integer +, oclIsInState(#State),
// := , DateTime.UtcNow, newGuid() and ; between statements. A null along a navigation gives null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Eco.ObjectImplementation
{
    internal class OclEvaluator
    {
        private readonly object self;
        private List<string> tokens;
        private int position;
        private object lastOwner;
        private PropertyInfo lastMember;

        public OclEvaluator(object self)
        {
            this.self = self;
        }

        public object Evaluate(string text)
        {
            tokens = Regex.Matches(text, @":=|->|\w+|\S").Select(m => m.Value).ToList();
            position = 0;
            var result = Statement();
            while (Accept(";"))
                result = Statement();
            return result;
        }

        private bool Accept(string token)
        {
            if (position >= tokens.Count || tokens[position] != token)
                return false;
            position++;
            return true;
        }

        private string Next()
        {
            if (position >= tokens.Count)
                throw new FormatException("Unexpected end of expression");
            return tokens[position++];
        }

        private object Statement()
        {
            var value = And();
            if (!Accept(":="))
                return value;
            var owner = lastOwner;
            var member = lastMember;
            value = And();
            member.SetValue(owner, value);
            return value;
        }

        private object And()
        {
            var value = Not();
            while (Accept("and"))
            {
                var right = Not();
                value = true.Equals(value) && true.Equals(right);
            }
            return value;
        }

        private object Not()
        {
            if (Accept("not"))
                return !true.Equals(Not());
            return Sum();
        }

        private object Sum()
        {
            var value = Postfix();
            while (Accept("+"))
            {
                var right = Postfix();
                value = value == null || right == null ? null : (object)(Convert.ToInt32(value) + Convert.ToInt32(right));
            }
            return value;
        }

        private object Postfix()
        {
            var value = Primary();
            while (true)
            {
                if (Accept("->"))
                {
                    var operation = Next();
                    if (operation == "isnull")
                        value = value == null;
                    else if (operation == "notnull")
                        value = value != null;
                    else
                        throw new NotSupportedException("->" + operation);
                }
                else if (Accept("."))
                    value = Member(value, Next());
                else
                    return value;
            }
        }

        private object Primary()
        {
            var token = Next();
            if (token == "self")
                return self;
            if (token == "#")
                return Next();
            if (token == "if")
            {
                var condition = And();
                Accept("then");
                var whenTrue = And();
                Accept("else");
                var whenFalse = And();
                Accept("endif");
                return true.Equals(condition) ? whenTrue : whenFalse;
            }
            if (int.TryParse(token, out var number))
                return number;
            return Type.GetType("System." + token) ?? throw new NotSupportedException(token);
        }

        private object Member(object target, string name)
        {
            if (Accept("("))
            {
                var args = new List<object>();
                while (!Accept(")"))
                {
                    args.Add(And());
                    Accept(",");
                }
                switch (name.ToLowerInvariant())
                {
                    case "indexof":
                        return target == null ? null : (object)((IList)target).IndexOf(args[0]);
                    case "oclisinstate":
                        return target != null && Equals(ClassMeta.Of(target.GetType()).StateMember.Property.GetValue(target), args[0]);
                    case "newguid":
                        var guid = Guid.NewGuid();
                        lastMember.SetValue(lastOwner, guid);
                        return guid;
                    default:
                        throw new NotSupportedException(name + "()");
                }
            }
            if (target == null)
                return null;
            var type = target as Type ?? target.GetType();
            lastOwner = target is Type ? null : target;
            lastMember = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase)
                ?? throw new MissingMemberException(type.Name, name);
            return lastMember.GetValue(lastOwner);
        }
    }
}
