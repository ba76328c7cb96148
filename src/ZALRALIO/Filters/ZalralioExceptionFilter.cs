/*
 * Converts an exception raised by an MVC action into an error result and then records it.
 * OnException first sets context.Result: an invalid model state gives a 400 with per-field error
 * messages and the exception code. Otherwise the exception type picks the status: 404, 403, or 400
 * for bad-request, plain Zalralio and unknown exceptions. It then checks the exception and its
 * direct inner exception for the two database-connection codes. Those go to a static helper, and
 * every other exception goes to the logger service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.Logging;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Exceptions;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Models.Error;

namespace ZALRALIO.Filters
{
    /// <summary>
    /// Turns any exception thrown by an MVC action into an ZalralioErrorResponse with a matching
    /// status code, then logs it.
    /// </summary>
    public class ZalralioExceptionFilter : ExceptionFilterAttribute
    {
        /// <summary>
        /// Used only for exceptions that are not classified as database connection failures.
        /// </summary>
        private readonly ILoggerService loggerService;

        public ZalralioExceptionFilter(ILoggerService loggerService)
        {
            this.loggerService = loggerService;
        }

        public override void OnException(ExceptionContext context)
        {
            // The response is chosen first; the logging branch below does not change it.
            HandleResponse(context);
            if (CheckIfDBException(context.Exception))
            {
             
                // Database connection failures go to this static helper instead of loggerService,
                // so LogExeption is not called for them.
                HelperConfiguratorWindows.LogDBConnectionException();
               
            }
            else
            {
                loggerService.LogExeption(context.Exception);
            }
        }

        /// <summary>
        /// Returns true when the exception itself or its immediate inner exception carries either
        /// database-connection code.
        /// </summary>
        private bool CheckIfDBException(Exception ex)
        {
            var code = GetExceptionCode(ex);
            // Codes 1003 and 10061 count as database connection failures; any other code,
            // including the -1 for non-Zalralio exceptions, does not.
            if (code == (int)ExceptionEnums.Base.DataBaseServerShutDown || code == (int)ExceptionEnums.Base.DataBaseConnectionRefused)
            {
              return true;
             }
            else
            {
                // Only one level of nesting is checked; a database code on the inner exception's
                // own InnerException is not found.
                if (ex.InnerException != null)
                {            
                    code = GetExceptionCode(ex.InnerException);
                    if (code == (int)ExceptionEnums.Base.DataBaseServerShutDown || code == (int)ExceptionEnums.Base.DataBaseConnectionRefused)
                        return true;
                }

                return false;
            }
           
        }
		
        private void HandleResponse(ExceptionContext context)
        {
            // When model binding left errors, a 400 with per-field messages replaces the
            // type-based mapping; for example, an invalid model together with an ArgumentException
            // yields code -1 and the message "Invalid model".
            context.Result = context.ModelState.IsValid ? CreateResponseFromException(context.Exception) : CreateBadRequestResponseFromModelState(context.ModelState, GetExceptionCode(context.Exception));
        }

        private IActionResult CreateBadRequestResponseFromModelState(ModelStateDictionary modelState, int exceptionCode)
        {
            var errorResponse = GetZalralioErrorResponseFromModelState(modelState, exceptionCode);
            return new BadRequestObjectResult(errorResponse);
        }

        private ZalralioErrorResponse GetZalralioErrorResponseFromModelState(ModelStateDictionary modelState, int exceptionCode)
        {
            // The message is fixed for model errors; the exception's own message is not used in
            // this response.
            const string message = "Invalid model";
            var errors = new Dictionary<string, string[]>();
            // Only keys with at least one error are included, each mapped to all of its error
            // messages in order.
            foreach (var key in modelState.Keys)
            {              
                var entry = modelState[key];
                if (entry.Errors != null && entry.Errors.Any())
                {
                    errors.Add(key, entry.Errors.Select(e => e.ErrorMessage).ToArray());
                }
            }

            return new ZalralioErrorResponse(exceptionCode, message, errors);
        }

        private int GetExceptionCode(Exception exception)
        {
            // Non-Zalralio exceptions have no code of their own and are reported as -1.
            return exception is ZalralioException ? ((ZalralioException) exception).Code : -1;
        }

        private IActionResult CreateResponseFromException(Exception exception)
        {
            // Order matters: the specific subclasses must come before the ZalralioException base
            // case, or it would catch them first.
            switch (exception)
            {
                // In every typed case the exception's own Code and Message are passed through
                // unchanged.
                case ZalralioNotFoundException ex:
                    return CreateResponseForNotFoundException(ex.Code, ex.Message);
                case ZalralioBadRequestException ex:
                    return CreateResponseForBadRequestException(ex.Code, ex.Message);
                case ZalralioSecurityException ex:
                    return CreateResponseForSecurityException(ex.Code, ex.Message);
                case ZalralioException ex:
                    return CreateResponseForException(ex.Code, ex.Message);
            }

            // Reached for any exception outside the ZalralioException hierarchy; its code is always
            // -1.
            return CreateResponseForUnhandledException(exception);
        }
        
        private IActionResult CreateResponseForNotFoundException(int errorCode, string message)
        {
            return new NotFoundObjectResult(new ZalralioErrorResponse(errorCode, message));
        }

        private IActionResult CreateResponseForBadRequestException(int errorCode, string message)
        {
            return new BadRequestObjectResult(new ZalralioErrorResponse(errorCode, message));
        }

        private IActionResult CreateResponseForSecurityException(int errorCode, string message)
        {
            // The status is set explicitly to 403 on a plain ObjectResult so the error body is
            // still written.
            return new ObjectResult(new ZalralioErrorResponse(errorCode, message))
            {
                StatusCode = 403
            };
        }

        /// <summary>
        /// A plain ZalralioException without a more specific type is treated as a client error
        /// (400).
        /// </summary>
        private IActionResult CreateResponseForException(int errorCode, string message)
        {
            return new BadRequestObjectResult(new ZalralioErrorResponse(errorCode, message));
        }
		
        private IActionResult CreateResponseForUnhandledException(Exception exception)
        {
            // Unlike the typed cases, the message here includes every inner exception's message,
            // built by GetExceptionMessage.
            var errorResponse = new ZalralioErrorResponse(GetExceptionCode(exception), GetExceptionMessage(exception));
            return new BadRequestObjectResult(errorResponse);
        }

        private string GetExceptionMessage(Exception exception)
        {
            // Starts from the outer message and walks the whole InnerException chain, one line per
            // level. For example, outer "A" with inner "B" with inner "C" gives "AInner message:
            // B" and "Inner message: C", each ending in a newline, because AppendLine adds the
            // break after its text and the outer message has none.
            var messageBuilder = new StringBuilder(exception.Message);
            var innerEx = exception;
            while (innerEx.InnerException != null)
            {
                messageBuilder.AppendLine($"Inner message: {innerEx.InnerException.Message}");
                innerEx = innerEx.InnerException;
            }

            return messageBuilder.ToString();
        }
    }
}
