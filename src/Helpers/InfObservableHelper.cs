using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Helpers
{
    /// <summary>
    /// Helper class used by DOs to build the
    /// PropertyChangedEventArgs for their properties.
    /// </summary>
    [DataContract]
    public static class InfObservableHelper
    {
        /// <summary>
        /// This static method takes a property on an object, retrieves the
        /// property name and embeds that into a instance of PropertyChangedEventArgs.
        /// The use of reflection to get the object's name generates a large amount of garbage, meaning that references
        /// to this helper class should be store in a static field being PropertyChangedEventArgs 
        /// based on the name of the property. 
        /// </summary>        
        /// <typeparam name="T">The class type of the derived class. e.g.: Person</typeparam>
        /// <param name="propertyExpression">Expression based on accessor of derived class.</param>
        /// <returns>
        /// A new instance of PropertyChangedEventArgs representing one of the 
        /// properties within the derived class.
        /// </returns>
        public static PropertyChangedEventArgs CreateArgs<T>(Expression<Func<T, object>> propertyExpression)
        {
            // The name comes from the lambda's body, so only a direct property access such as x =>
            // x.Name gives a usable result.
            return new PropertyChangedEventArgs(GetPropertyName(propertyExpression));            
        }

        /// <summary>
        /// This method determines the formatted property name from an expression.
        /// </summary>
        /// <typeparam name="T">The type of DO. E.g.: Request</typeparam>
        /// <param name="propertyExpression">An expression - the accessor to the DO's property. E.g.: x => x.PropertyName</param>
        /// <returns>The formatted name of a property: PropertyName </returns>
        public static string GetPropertyName<T>(Expression<Func<T, object>> propertyExpression)
        {
            LambdaExpression lambda = propertyExpression;

            MemberExpression memberExpression;
            // Value-type properties such as int or bool are boxed to object, which wraps the
            // member access in a Convert node that has to be unwrapped first.
            if (lambda.Body is UnaryExpression)
            {
                UnaryExpression unaryExpression = lambda.Body as UnaryExpression;
                memberExpression = unaryExpression.Operand as MemberExpression;
            }
            else
            {
                memberExpression = lambda.Body as MemberExpression;
            }           

            // Any lambda that is not a plain property access leaves a null here, for example a
            // method call or a field. Dereferencing it then throws a NullReferenceException, and
            // when this runs in a static field initializer the type fails to load.
            var propertyInfo = memberExpression.Member as System.Reflection.PropertyInfo;

            return propertyInfo.Name;
        }
    }
}
