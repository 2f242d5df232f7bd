/*
 * Accepts an email with exactly one @, no whitespace, and a dotted domain.
 */
using System.Text.RegularExpressions;

public static class FormValidationUtils
{
	public static bool IsValidEmail(string email)
	{
		return Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
	}
}
