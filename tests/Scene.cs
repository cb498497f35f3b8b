using System;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene
{
    /// <summary>
    /// Wires each GameObject field of the controller to a new object of the field's name, active
    /// unless named in hidden, as the scene does.
    /// </summary>
    public static void Wire(object controller, params string[] hidden)
    {
        foreach (var field in controller.GetType().GetFields())
        {
            if (field.FieldType == typeof(GameObject))
            {
                var gameObject = new GameObject(field.Name);
                gameObject.SetActive(Array.IndexOf(hidden, field.Name) < 0);
                field.SetValue(controller, gameObject);
            }
        }
    }
}
