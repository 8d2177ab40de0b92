/*
 * Returns a property's name from a lambda such as () => Name, and throws for anything that is not
 * an instance property access.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace WPF.Class
{
  public static class PropertySupport
  {
    public static string ExtractPropertyName<T>(Expression<Func<T>> propertyExpression)
    {
      if (propertyExpression == null)
        throw new ArgumentNullException("propertyExpression");

      // A lambda whose body is a method call or a constant fails this cast and throws.
      var __memberExpression = propertyExpression.Body as MemberExpression;
      if (__memberExpression == null)
        throw new ArgumentException("the expression is not a member access expression.", "propertyExpression");

      var __property = __memberExpression.Member as PropertyInfo;
      if (__property == null)
        throw new ArgumentException("the member access expression does not access a property.", "propertyExpression");

      // GetGetMethod(true) includes non-public getters, so a private get accessor still reaches
      // the static check.
      var __getMethod = __property.GetGetMethod(true);
      if (__getMethod.IsStatic)
        throw new ArgumentException("the referenced property is a static property.", "propertyExression");

      return __memberExpression.Member.Name;
    }
  }
}
