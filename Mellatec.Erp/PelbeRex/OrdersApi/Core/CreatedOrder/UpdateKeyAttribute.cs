/*
 * Declares a marker attribute, with no members, that applies to properties only.
 */
using System;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    [AttributeUsage(AttributeTargets.Property)]
    public class UpdateKeyAttribute : Attribute
    {
    }
}
