/*
 * Copies a source property onto a target property once at once and again each time the source
 * raises PropertyChanged with that property's name.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace TechnologySolutions.Windows.Forms
{
    /// <summary>
    /// Copies a source property to a target property, at once and on every change of it.
    /// </summary>
    public static class PropertyBindings
    {
        public static void Add<TSource, TTarget, TValue>(TTarget target, Expression<Func<TTarget, TValue>> targetProperty, TSource source, Expression<Func<TSource, TValue>> sourceProperty)
            where TSource : INotifyPropertyChanged
        {
            // Both expressions must be plain member access like x => x.Name; the target must be a
            // property, else the casts throw InvalidCastException.
            PropertyInfo targetInfo = (PropertyInfo)((MemberExpression)targetProperty.Body).Member;
            string sourceName = ((MemberExpression)sourceProperty.Body).Member.Name;
            Func<TSource, TValue> read = sourceProperty.Compile();

            targetInfo.SetValue(target, read(source));
            source.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == sourceName)
                {
                    targetInfo.SetValue(target, read(source));
                }
            };
        }
    }
}
