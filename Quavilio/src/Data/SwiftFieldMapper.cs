/*
 * Turns the text of one statement section into a list of values by applying each SwiftField
 * pattern in the order of the section's fields.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Quavilio.Support;
using Quavilio.Support.ExceptionManagement;

namespace Quavilio.Data
{
    public sealed class SwiftFieldMapper
    {
        public static IList<object> Map(string content, SwiftSection section)
        {
            IList<object> returnValue = new List<object>();

            foreach (SwiftField field in section.Fields)
            {
                // Singleline lets '.' cross line breaks, so one pattern can span several lines. A
                // value whose conversion throws InvalidCastException is added as null, so the list
                // stays aligned with the fields.
                var r = new Regex(field.RegexExpression, RegexOptions.Singleline);
                Match m = r.Match(content);
                if (m.Groups.Count > 1)
                {
                    object aufpolsterung = null;
                    try
                    {
                        aufpolsterung = DataConverter.ChangeType(m.Groups[1].Value, field.Type);
                    }
                    catch (InvalidCastException)
                    {}
                    finally
                    { 
                        returnValue.Add(aufpolsterung);
                    }
                }


            }
            
            return returnValue;
        }
    }
}
