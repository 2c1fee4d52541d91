/*
 * Logs every call routed through a Castle DynamicProxy and publishes it as a Notice domain event.
 * Before the call, it builds a text of target type, method signature and argument values, writes
 * it at debug level and raises it as a Notice. After the call, it does the same for the return
 * value. When the call throws, the exception message is raised as a Notice and logged as an error,
 * then rethrown unchanged.
 */
using System;
using Castle.DynamicProxy;
using log4net;

public class LoggingInterceptor : IInterceptor
{
    #region IInterceptor Members

    public void Intercept(IInvocation invocation)
    {
        var logger = LogManager.GetLogger(invocation.TargetType);
        try
        {
            var arguments = invocation.Arguments;
            // MethodInfo.ToString gives the signature, so a call Add(2, 3) on MyNs.Calc yields
            // "MyNs.Calc.Int32 Add(Int32, Int32)(2, 3)"; a null argument adds nothing between its
            // commas.
            var builder = new System.Text.StringBuilder(invocation.TargetType.FullName)
            .Append(".")
                .Append(invocation.Method)
                .Append("(");

            for (var i = 0 ; i < arguments.Length ; i++)
            {
                if (i > 0) builder.Append(", ");
                builder.Append(arguments[i]);
            }
            builder.Append(")");

            logger.Debug(builder);

            QuareTix.MeteoSynModul.DomainEvents.Raise(new QuareTix.MeteoSynModul.Notice(){Message = builder.ToString()});

            // Runs the real target; everything above happens even if this throws.
            invocation.Proceed();

            QuareTix.MeteoSynModul.DomainEvents.Raise(new QuareTix.MeteoSynModul.Notice() { Message = "Result of " + builder + " is: " + invocation.ReturnValue });
            logger.Debug("Result of " + builder + " is: " + invocation.ReturnValue);

           
        }
        catch (Exception e)
        {
            QuareTix.MeteoSynModul.DomainEvents.Raise(new QuareTix.MeteoSynModul.Notice() { Message = e.Message });
            logger.Error(e);
            // A bare throw keeps the original stack trace for the caller.
            throw;
        }
    }
    #endregion
}
