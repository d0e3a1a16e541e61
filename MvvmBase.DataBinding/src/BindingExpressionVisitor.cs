/*
 * Collects member names from a lambda body such as x => x.Child.Name; the outermost member is
 * visited first, so prepending each name yields "Child.Name".
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MvvmBase.DataBinding
{
    internal class BindingExpressionVisitor : ExpressionVisitor
    {
        LinkedList<string> propertyPath = new LinkedList<string>();

        protected override Expression VisitMember(MemberExpression node)
        {
            propertyPath.AddFirst(node.Member.Name);

            return base.VisitMember(node);
        }

        public PropertyPath GetPropertyPath()
        {
            return new PropertyPath(propertyPath);
        }
    }
}
