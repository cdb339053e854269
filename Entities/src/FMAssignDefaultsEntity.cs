/*
 * Holds a Masters int with an AssignDefaults flag that stays false until set.
 */
using System;

namespace Entities
{
    public class FMAssignDefaultsEntity
    {
        public int Masters { get; set; }
        public Boolean AssignDefaults { get; set; }
    }
}
