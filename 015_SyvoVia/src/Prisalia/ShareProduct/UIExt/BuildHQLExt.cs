/*
 * Turns a lambda over SearchView into one query-condition fragment of text: a member name, an
 * operator symbol and a literal. Condition gets its value by compiling the selector and running it
 * against the given object. condition takes a two-parameter comparison, prefixes the column with
 * "#." and takes its value from a constant or, by reflection, from the SearchView. Both quote
 * strings by doubling single quotes, print ints as they are, and add no literal for any other
 * value type.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;


namespace Prisalia.ShareProduct.UIExt
{
    public static class BuildHQLExt
    {
        
        /// <summary>
        /// The selector body must be a direct member access such as v =&gt; v.Name, because its
        /// member name becomes the column. Example: with Name = "O'Neil" and Equal, the builder
        /// gets "Name " + "= " + "'O''Neil'", giving Name = 'O''Neil'.
        /// </summary>
        public static string Condition<Property>(this SearchView obj, System.Linq.Expressions.Expression<System.Func<SearchView, Property>> pro,ExpressionType op)
        {
            StringBuilder sb = new StringBuilder();
            MemberExpression bd = pro.Body as MemberExpression;
            // The selector is compiled and run on every call, so the value is whatever obj holds
            // at that moment.
            Property value = pro.Compile()(obj);
            sb.Append(bd.Member.Name + " ");
            switch (op)
            {
                // Or maps to like, and the value is not wrapped in % here, so any wildcards must
                // already be in the string.
                case ExpressionType.Or:
                    sb.Append(" like ");
                    break;
                case ExpressionType.Equal:
                    sb.Append("= ");
                    break;
                case ExpressionType.GreaterThan:
                    sb.Append(">");
                    break;
                case ExpressionType.GreaterThanOrEqual:
                    sb.Append(">=");
                    break;
                case ExpressionType.LessThan:
                    sb.Append("<");
                    break;
                case ExpressionType.LessThanOrEqual:
                    sb.Append("<=");
                    break;
                case ExpressionType.NotEqual:
                    sb.Append("!=");
                    break;
                default:
                    break;
            }
           
            // A null value, or a type other than string or int, adds no literal, so the fragment
            // ends after the operator.
            if (value is string)
            {
                sb.Append("'" + value.ToString().Replace("'", "''") + "'");
            }
            if (value is int)
            {
                sb.Append(value.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// The body must be a binary expression whose sides are a constant and a member, or two
        /// members. Example: (v, s) =&gt; v.Keyword + s.Title, with Keyword declared on SearchView
        /// and set to "ab", yields #.Title like '%ab%'.
        /// </summary>
        public static string condition<t2, t3>(this SearchView main, t2 sub, System.Linq.Expressions.Expression<Func<SearchView, t2, t3>> expre)
        {
            StringBuilder sb = new StringBuilder();
            object value = null;
            BinaryExpression body = expre.Body as BinaryExpression;
            // When either side is a constant, the member on the other side names the column and
            // the constant supplies the value.
            if (body.Left.NodeType == ExpressionType.Constant)
            {
                ConstantExpression left = body.Left as ConstantExpression;
                MemberExpression right = body.Right as MemberExpression;
                sb.Append("#." + right.Member.Name);
                value = left.Value;


            }
            else if (body.Right.NodeType == ExpressionType.Constant &&
                     body.Left.NodeType == ExpressionType.MemberAccess)
            {
                ConstantExpression right = body.Right as ConstantExpression;
                MemberExpression left = body.Left as MemberExpression;
                sb.Append("#." + left.Member.Name);
                value = right.Value;
            }
            else if (body.Left.NodeType == ExpressionType.MemberAccess &&
                     body.Right.NodeType == ExpressionType.MemberAccess)
            {
                MemberExpression left = body.Left as MemberExpression;
                MemberExpression right = body.Right as MemberExpression;
                if (left == null)
                {
                    ConstantExpression tmp = body.Left as ConstantExpression;
                    value = tmp.Value;
                }

                // When both sides are members, the one declared on SearchView names the property
                // whose value is read from main by reflection, and the other member names the
                // column.
                if (left.Member.DeclaringType == typeof (SearchView))
                {

                    value = main.GetType().GetProperty(left.Member.Name).GetValue(main, null);
                    sb.Append("#." + right.Member.Name);

                }
                else
                {
                    value = main.GetType().GetProperty(right.Member.Name).GetValue(main, null);

                    sb.Append("#." + left.Member.Name);
                }
            }
            else
            {
                throw new Exception("unkonw expression");
            }
          
            // Add means a containment match. The value is wrapped in % and the method returns
            // early, so the string and int formatting below is skipped; the value must not be null
            // here.
            switch (body.NodeType)
            {
                case ExpressionType.Add:
                    sb.Append(" like ");
                    sb.Append("'%" + value.ToString().Replace("'", "''") + "%'");
                    return sb.ToString();
                case ExpressionType.Equal:
                    sb.Append("= ");
                    break;
                case ExpressionType.GreaterThan:
                    sb.Append(">");
                    break;
                case ExpressionType.GreaterThanOrEqual:
                    sb.Append(">=");
                    break;
                case ExpressionType.LessThan:
                    sb.Append("<");
                    break;
                case ExpressionType.LessThanOrEqual:
                    sb.Append("<=");
                    break;
                case ExpressionType.NotEqual:
                    sb.Append("!=");
                    break;
                default:
                    break;
            }

            if (value is string)
            {
                sb.Append("'" + value.ToString().Replace("'", "''") + "'");
            }
            if (value is int)
            {
                sb.Append(value.ToString());
            }
            return sb.ToString();
        }
    }
}
