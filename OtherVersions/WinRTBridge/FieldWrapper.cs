/*
 * Wraps one reflected field with getter and setter delegates compiled from expression trees in the
 * constructor. Later reads and writes through object-typed parameters are then plain delegate
 * calls rather than reflection. The wrapper also records once whether SerializationRemapper flags
 * the field, and exposes the field's type, name and serialization type name.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace WinRTBridge
{
    internal class FieldWrapper
    {
        internal FieldInfo field;
        internal Action<object, object> setter;
        internal Func<object, object> getter;
        internal bool needToRemap;

        internal FieldWrapper(FieldInfo field)
        {
            this.field = field;
            needToRemap = SerializationRemapper.ShouldFieldBeRemapped(field);
            setter = CreateSetter(field, field.DeclaringType);
            getter = CreateGetter(field, field.DeclaringType);
        }

        static private Action<object, object> CreateSetter(FieldInfo field, Type classType)
        {
            var paramTarget = Expression.Parameter(typeof(object), "target");
            // A class target is cast with TypeAs, so a target of the wrong type becomes null and the
            // field access then throws. A struct target is unboxed, so the field is set in the box.
            var targetAsClass = classType.GetTypeInfo().IsValueType ? Expression.Unbox(paramTarget, classType) : Expression.TypeAs(paramTarget, classType);
            var paramValue = Expression.Parameter(typeof(object), "value");

            // Class- and interface-typed fields take the value through TypeAs, so a value of the
            // wrong type is assigned as null. Value-typed fields unbox, which throws on a
            // mismatched or null value.
            UnaryExpression valueConverted;
            if (!field.FieldType.GetTypeInfo().IsValueType)
                valueConverted = Expression.TypeAs(paramValue, field.FieldType);
            else
                valueConverted = Expression.Unbox(paramValue, field.FieldType);

            MemberExpression fieldAccess = Expression.Field(targetAsClass, field);
            BinaryExpression assignment = Expression.Assign(fieldAccess, valueConverted);

            var lambda = Expression.Lambda(typeof(Action<object, object>), assignment, new ParameterExpression[] { paramTarget, paramValue });
            return (Action<object, object>)lambda.Compile();
        }

        static private Func<object, object> CreateGetter(FieldInfo field, Type classType)
        {
            var param = Expression.Parameter(typeof(object), "target");
            var castTarget = classType.GetTypeInfo().IsValueType ? Expression.Unbox(param, classType) : Expression.TypeAs(param, classType);
            MemberExpression fieldAccess = Expression.Field(castTarget, field);
            // Converting to object boxes value-type field values, so the caller always receives an
            // object.
            var lambda = Expression.Lambda(Expression.Convert(fieldAccess, typeof(object)), new ParameterExpression[] { param });
            return (Func<object, object>)lambda.Compile();
        }

        internal object GetValue(object parent)
        {
            return getter.Invoke(parent);
        }

        internal void SetValue(object parent, object value)
        {
            setter.Invoke(parent, value);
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
