/*
 * Wraps one reflected field with compiled getter and setter delegates. They are built once in the
 * constructor, so each later read or write is a delegate call instead of a reflection call. Values
 * pass in and out as object, and the remapping flag and type name come from the serialization
 * helpers.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;
using UnityEngine;

namespace WinRTBridge
{
    class FieldWrapper
    {
        internal FieldInfo field;

        internal Action<object, object> setter;
        internal Func<object, object> getter;
        /// <summary>
        /// Set from SerializationRemapper when the wrapper is built and not recomputed afterwards.
        /// </summary>
        internal bool needToRemap;

        internal FieldWrapper(FieldInfo field)
        {
            this.field = field;
            needToRemap = SerializationRemapper.ShouldFieldBeRemapped(field);
            setter = CreateSetter(field, field.DeclaringType);
            getter = CreateGetter(field, field.DeclaringType);
        }

        private static Action<object, object> CreateSetter(FieldInfo field, Type classType)
        {
            ParameterExpression parentExpression = Expression.Parameter(typeof(object), "target");
            // TypeAs yields null when the target is not of the declaring type.
            UnaryExpression parentAsClassType = Expression.TypeAs(parentExpression, classType);

            ParameterExpression valueExpression = Expression.Parameter(typeof(object), "value");
            UnaryExpression valueConverted;

            // Non-class field types are unboxed from the object value. Class types use TypeAs, so
            // a value of another reference type is stored as null.
            if (!field.FieldType.GetTypeInfo().IsClass)
                valueConverted = Expression.Unbox(valueExpression, field.FieldType);
            else
                valueConverted = Expression.TypeAs(valueExpression, field.FieldType);

            var memberExpr = Expression.Field(parentAsClassType, field);
            var assign = Expression.Assign(memberExpr, valueConverted);

            return Expression.Lambda<Action<object, object>>(assign, parentExpression, valueExpression).Compile();
        }

        private static Func<object, object> CreateGetter(FieldInfo field, Type classType)
        {
            ParameterExpression parentExpression = Expression.Parameter(typeof(object), "target");
            UnaryExpression parentAsClassType = Expression.TypeAs(parentExpression, classType);

            var memberExpr = Expression.Field(parentAsClassType, field);

            // Converting to object boxes value-type fields, so one delegate shape serves every
            // field.
            return Expression.Lambda<Func<object, object>>(Expression.Convert(memberExpr, typeof(object)), parentExpression).Compile();
        }

        internal object GetValue(object parent)
        {
            return getter(parent);
        }

        internal void SetValue(object parent, object value)
        {
            setter(parent, value);
        }

        internal Type FieldType { get { return field.FieldType; } }

        public string Name { get { return field.Name; } }

        public string GetFieldTypeName()
        {
            return Serialization.GetFieldTypeName(field);
        }

        public override string ToString()
        {
            return field.ToString();
        }
    }
}
