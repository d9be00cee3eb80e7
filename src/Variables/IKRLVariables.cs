/*
 * Declares VariableInfo lookup by name and string display of an expression.
 */
using System;

namespace BelneVel.KRCModel.Robot.Variables
{
    public interface IKRLVariables
    {
        VariableInfo this[String name] { get; }

        String ShowExpression(String expression);
    }
}
