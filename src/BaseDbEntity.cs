/*
 * Supplies the Guid Id key that entity classes inherit by deriving from it.
 */
using System;

namespace Shared.Data.Entities;

public abstract class BaseDbEntity
{
    public Guid Id { get; set; }
}
