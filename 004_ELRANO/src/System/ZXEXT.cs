/*
 * Translates lambda expressions over a class into SQL text. Comparisons become
 * column-operator-value terms and && and || become and and or, while for updates && joins
 * assignments with commas. The left side of each comparison names the column. The right side is
 * evaluated in memory, from a constant, a captured variable reached through members, or a method
 * call invoked by reflection, and is then quoted as a text literal. Where and Assgined are the
 * entry points the database helper uses, and SqlSelect wraps Where in a select statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
namespace System
{
    public static class ZXEXT
    {
        //获取linq去查找本地集合里的一些属性
        public static object GetValueFromMemberExpression(MemberExpression me)
        {
            if (me.Expression is ConstantExpression)
            {
                var ce = (me.Expression as ConstantExpression);
                var field = ce.Value.GetType().GetField(me.Member.Name);
                if (field != null)
                {
                    return field.GetValue(ce.Value);
                }
                var prop = ce.Value.GetType().GetProperty(me.Member.Name);
                if (prop != null)
                {
                    return prop.GetValue(ce.Value, null);
                }
                return null;
            }
            else
            {
                Console.WriteLine(me.Member.Name);
                object v1 = me.Expression == null ? null : GetValueFromMemberExpression(me.Expression as MemberExpression);
                var fi = me.Member as System.Reflection.FieldInfo;
                if (fi != null)
                {
                    return fi.GetValue(v1);
                }
                return (me.Member as System.Reflection.PropertyInfo).GetValue(v1, null);
            }
        }

        /// <summary>
        /// Renders any value as a single-quoted SQL string with embedded quotes doubled: 5 becomes
        /// '5', O'Neil becomes 'O''Neil', and null becomes ''.
        /// </summary>
        static string Quote(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Appends the SQL condition for one binary node. Add is read as like, so x =&gt;
        /// x.GoodsName + "%ring%" gives GoodsName like '%ring%'. AndAlso joins both sides with and,
        /// while OrElse is parenthesized, so x.A == 1 &amp;&amp; (x.B == 2 || x.C == 3) yields
        /// A='1' and (B='2' or C='3'). Every other node type appends nothing.
        /// </summary>
        public static void ExpressionSelect(ref StringBuilder sb, Expression bes)
        {
            var expre = bes as BinaryExpression;
            switch (expre.NodeType)
            {
                case ExpressionType.Add:
                case ExpressionType.Equal:
                case ExpressionType.GreaterThan:
                case ExpressionType.GreaterThanOrEqual:
                case ExpressionType.LessThan:
                case ExpressionType.LessThanOrEqual:
                case ExpressionType.NotEqual:
                    var j1 = "";
                    var j2 = "";
                    var t = "";
                    // The column must be a member access on the left, as in x.UnitPrice == 5
                    // rather than 5 == x.UnitPrice.
                    j1 = (expre.Left as MemberExpression).Member.Name;
                    if (expre.Right.NodeType == ExpressionType.Constant)
                    {
                        var u = (expre.Right as ConstantExpression);
                        j2 = Quote(u.Value);
                    }
                    // A call on the right is run now, in memory, and its result quoted.
                    if (expre.Right.NodeType == ExpressionType.Call)
                    {
                        j2 = GetCallInvokeValue(expre);
                    }
                    if (expre.Right.NodeType == ExpressionType.MemberAccess)
                    {
                        var me = expre.Right as MemberExpression;
                        var v = GetValueFromMemberExpression(me);
                        j2 = Quote(v);
                    }
                    switch (expre.NodeType)
                    {
                        case ExpressionType.Add:
                            t = " like ";
                            break;
                        case ExpressionType.Equal:
                            t = "=";
                            break;
                        case ExpressionType.GreaterThan:
                            t = ">";
                            break;
                        case ExpressionType.GreaterThanOrEqual:
                            t = ">=";
                            break;
                        case ExpressionType.LessThan:
                            t = "<";
                            break;
                        case ExpressionType.LessThanOrEqual:
                            t = "<=";
                            break;
                        case ExpressionType.NotEqual:
                            t = "!=";
                            break;

                    }

                    sb.Append(string.Format("{0}{1}{2}", j1, t, j2));
                    break;
                case ExpressionType.AndAlso:
                    StringBuilder qql = new StringBuilder();
                    StringBuilder mql = new StringBuilder();
                    ExpressionSelect(ref qql, expre.Left);
                    ExpressionSelect(ref mql, expre.Right);
                    sb.Append(string.Format("{0} and {1}", qql, mql));
                    break;
                case ExpressionType.OrElse:
                    StringBuilder qql1 = new StringBuilder();
                    StringBuilder mql1 = new StringBuilder();
                    ExpressionSelect(ref qql1, expre.Left);
                    ExpressionSelect(ref mql1, expre.Right);
                    sb.Append(string.Format("({0} or {1})", qql1, mql1));
                    break;
                case ExpressionType.ExclusiveOr:

                    break;
                case ExpressionType.Invoke:
                    break;
                case ExpressionType.Lambda:
                    break;
                case ExpressionType.LeftShift:
                    break;

                case ExpressionType.Or:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Appends a set list in which each equality becomes column='value', with the right side
        /// evaluated as in ExpressionSelect, and &amp;&amp; joins them with commas. x.UnitPrice ==
        /// 5 &amp;&amp; x.UnitCount == 2 therefore gives UnitPrice='5',UnitCount='2'.
        /// </summary>
        public static void ExpressionUpdate(ref StringBuilder sb, Expression bes)
        {
            var expre = bes as BinaryExpression;
            switch (expre.NodeType)
            {
                case ExpressionType.Equal:
                    var j1 = "";
                    var j2 = "";
                    j1 = (expre.Left as MemberExpression).Member.Name;

                    if (expre.Right.NodeType == ExpressionType.Constant)
                    {
                        var u = (expre.Right as ConstantExpression);
                        j2 = Quote(u.Value);
                    }
                    if (expre.Right.NodeType == ExpressionType.Call)
                    {
                        j2 = GetCallInvokeValue(expre);
                    }
                    if (expre.Right.NodeType == ExpressionType.MemberAccess)
                    {
                        var me = expre.Right as MemberExpression;
                        var v = GetValueFromMemberExpression(me);
                        j2 = Quote(v);
                    }

                    sb.Append(string.Format("{0}={1}", j1, j2));
                    break;
                case ExpressionType.AndAlso:
                    StringBuilder qql = new StringBuilder();
                    StringBuilder mql = new StringBuilder();
                    ExpressionUpdate(ref qql, expre.Left);
                    ExpressionUpdate(ref mql, expre.Right);
                    sb.Append(string.Format("{0},{1}", qql, mql));
                    break;


                default:
                    break;
            }

        }
        /// <summary>
        /// Invokes the right-hand method call through reflection, reading Arguments, Method and
        /// Object from the node. Member-chain arguments are evaluated, constants are taken as they
        /// are, and other argument kinds are not collected. A null Object means a static call;
        /// otherwise the target is evaluated from its member chain. For x.GoodsID == code.Trim()
        /// with code holding " A1 ", Trim runs on that string and yields 'A1'.
        /// </summary>
        static string GetCallInvokeValue(BinaryExpression be)
        {
            string value = "";
            var param = new List<object>();
            var temp = be.Right.GetType().GetProperty("Arguments").GetValue(be.Right, null) as System.Collections.ObjectModel.ReadOnlyCollection<Expression>;
            foreach (var ex in temp)
            {
                if (ex is MemberExpression)
                {
                    param.Add(GetValueFromMemberExpression((ex as MemberExpression)));
                }
                if (ex is ConstantExpression)
                {
                    param.Add((ex as ConstantExpression).Value);
                }
            }
            var method = be.Right.GetType().GetProperty("Method").GetValue(be.Right, null) as System.Reflection.MethodInfo;
            var obj = be.Right.GetType().GetProperty("Object").GetValue(be.Right, null);
            if (obj == null)
            {
                var v = method.Invoke(null, param.ToArray());
                value = Quote(v);
            }
            else
            {
                var me = obj as MemberExpression;
                var oobj = GetValueFromMemberExpression(me);
                var v = method.Invoke(oobj, param.ToArray());
                value = Quote(v);
            }

            return value;
        }
        /// <summary>
        /// The table is named by the compile-time type t.
        /// </summary>
        public static string SqlSelect<t>(this t main, Expression<Func<t, bool>> expre)
        {
            string where = expre.Where();
            return string.Format("select * from {0} where {1}", typeof(t).Name, where);
        }

        /// <summary>
        /// A null expression gives an empty set list.
        /// </summary>
        public static string Assgined<t>(this Expression<Func<t, bool>> expre)
        {
            StringBuilder assginSb = new StringBuilder();
            if (expre != null)
            {
                ExpressionUpdate(ref assginSb, expre.Body as BinaryExpression);
            }
            return assginSb.ToString();
        }
        /// <summary>
        /// A null expression gives 1=1, which matches every row.
        /// </summary>
        public static string Where<t, t3>(this Expression<Func<t, t3>> expre)
        {
            StringBuilder whereSb = new StringBuilder();
            if (expre != null)
            {
                ExpressionSelect(ref whereSb, expre.Body as BinaryExpression);
            }
            else
            {
                whereSb = new StringBuilder(" 1=1 ");
            }
            return whereSb.ToString();
        }
    }
}
