/*
 * Throws ZalralioBadRequestException before an action runs whenever model binding or
 * data-annotation validation left the model state invalid, so the action body never sees that
 * input.
 */
using Microsoft.AspNetCore.Mvc.Filters;
using ZALRALIO.Core.Exceptions;

namespace ZALRALIO.Filters
{
    public class ValidateModelFilter : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext context)
        {
            if (!context.ModelState.IsValid)
            {
                throw new ZalralioBadRequestException();
            }
        }
    }
}
