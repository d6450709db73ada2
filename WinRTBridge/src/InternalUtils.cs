/*
 * Reflection helpers built on a type's declared members that also walk up through base classes.
 * One gathers fields, optionally including inherited and static ones. The other finds a method by
 * name, static or instance, and exact parameter types.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace WinRTBridge
{
    internal static class InternalUtils
    {
        internal static IEnumerable<FieldInfo> GetFields(this TypeInfo typeInfo, bool flattenHierarchy, bool includeStatics)
        {
            var fields = new List<FieldInfo>();

            if (flattenHierarchy)
            {
                var baseType = typeInfo.BaseType;
                // The recursion stops before object, whose fields are left out. Base fields are
                // added first, so the result runs from the root-most base down to the derived
                // type.
                if ((baseType != null) && (baseType != typeof (object)))
                    fields.AddRange(GetFields(baseType.GetTypeInfo(), flattenHierarchy, includeStatics));
            }

            fields.AddRange(typeInfo.DeclaredFields);

            // Statics are filtered out after the base fields are merged, so this applies to every
            // level.
            if (!includeStatics)
                fields = fields.Where(x => !x.IsStatic).ToList();

            return fields;
        }

        internal static MethodInfo GetMethod(System.Type classType, string methodName, bool searchBaseTypes, bool instanceMethod, System.Type[] methodParamTypes)
        {
            // Passing instanceMethod true keeps only non-static methods, and false keeps only
            // static ones.
            var methodCandidates = classType.GetTypeInfo().DeclaredMethods.Where(method => method.Name == methodName && method.IsStatic != instanceMethod).ToArray();
            foreach (var method in methodCandidates)
            {
                // With null parameter types, the first method with a matching name is returned,
                // whatever its overload.
                if (methodParamTypes == null)
                    return method;

                var paramInfos = method.GetParameters();
                if (paramInfos.Length == methodParamTypes.Length)
                {
                    bool match = true;
                    for (int i = 0; (i < paramInfos.Length) && match; i++)
                        match = paramInfos[i].ParameterType == methodParamTypes[i];

                    if (match)
                        return method;
                }
            }

            if (searchBaseTypes)
            {
                // Base types are searched only when nothing matched here, so a derived declaration
                // takes priority over an inherited one.
                classType = classType.GetTypeInfo().BaseType;
                if ((classType != null) && (classType != typeof (object)))
                    return GetMethod(classType, methodName, searchBaseTypes, instanceMethod, methodParamTypes);
            }

            return null;
        }
    }
}
