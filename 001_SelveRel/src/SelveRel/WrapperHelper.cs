/*
 * Runs property getters and setters so that exceptions come back as Result values instead of
 * propagating. Getters turn a missing value into Error.NotFound() and a thrown exception into a
 * failed result. Setters can save undo state before writing and report success or the caught
 * exception.
 */
using PuCommon.Model.Pattern;
using System;

namespace SelveRel
{
    internal static class WrapperHelper
    {
        /// <summary>
        /// A non-null nullable yields a successful result with the value, null yields NotFound, and
        /// an exception is returned through Result's conversion from the exception.
        /// </summary>
        internal static Result<T> SafeGetStruct<T>(Func<T?> getter) where T : struct
        {
            try
            {
                T? value = getter();
                return value.HasValue
                   ? (Result<T>)value.Value
                   : Error.NotFound();
            }
            catch (Exception e)
            {
                return e;
            }
        }

        internal static Result<T> SafeGetClass<T>(Func<T> getter) where T : class
        {
            try
            {
                T value = getter();

                return value != null
                   ? (Result<T>)value
                   : Error.NotFound();
            }
            catch (Exception e)
            {
                return e;
            }
        }

        /// <summary>
        /// Undo state is saved before the setter runs, so a setter that throws still leaves that
        /// state saved; passing no service skips saving.
        /// </summary>
        internal static Result SafeSetStruct<T>(Action<T> setter, T value, SelveRel.Office.IOfficeUndoService officeUndoService = null) where T : struct
        {
            try
            {
                officeUndoService?.SaveState();
                setter(value);

                return Result.Success();
            }
            catch (Exception e)
            {
                return Result.Failure(e);
            }
        }
    

        internal static Result SafeSetClass<T>(Action<T> setter, T value, SelveRel.Office.IOfficeUndoService officeUndoService = null) where T : class
        {
            try
            {
                // A null value is a no-op: nothing is written, no undo state is saved, and success
                // is still returned.
                if (value != null)
                {
                    officeUndoService?.SaveState();
                    setter(value);
                }

                return Result.Success();
            }
            catch (Exception e)
            {
                return Result.Failure(e);
            }
        }

      
    }
}
