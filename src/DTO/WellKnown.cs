/*
 * Groups fixed GUID identifiers and string keys under Demand and Task.
 */
using System;

namespace Demands.DTO
{
    public static class WellKnown
    {
        public static class Demand
        {
            public static readonly Guid TypeId = new Guid("35104AB1-678A-46F9-B4F4-3143E993A63F");
        }

        public static class Task
        {
            /// <summary>
            /// The Guid parser accepts the braces, and they are not part of the value.
            /// </summary>
            public static readonly Guid TypeId = new Guid("{747CB7C1-3DAF-4949-91B8-7920D89463EC}");
            public static readonly string TaskResponsibles = "taskResponsibles";
            public static readonly string TaskAutoImplement = "taskAutoImplement";
        }
    }
}
