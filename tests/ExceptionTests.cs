/*
 * Checks that the library's exceptions keep the details passed to them and supply default messages
 * when given none. Also checks that they offer error resolutions found in their cause chain. The
 * last test writes stack traces to text and looks for the extra "Root cause" line added when a
 * cause is present.
 */
using System.IO;
using com.obrotro.authentication.tokens;
using com.obrotro.wing;
using com.obrotro.wing.types;
using Xunit;

public class ExceptionTests
{
	/// <summary>A failure that suggests restarting the desktop.</summary>
	private sealed class RestartNeeded : java.lang.Exception, ResolvableException
	{
		public RestartNeeded() : base("restart needed") { }
		public ErrorResolution[] getSuggestedResolutions() { return new[] {ErrorResolution.RESTART_DESKTOP}; }
		public bool hasSuggestedResolution(ErrorResolution resolution) { return resolution == ErrorResolution.RESTART_DESKTOP; }
	}

	[Fact]
	public void FailuresCarryTheirDetails()
	{
		GuestToken token = new GuestToken();
		PasswordExpiredException expired = new PasswordExpiredException("expired", token, "source", null, null);
		Assert.Equal("expired", expired.Message);
		Assert.Same(token, expired.getToken());
		Assert.Equal("source", expired.getSourceName());
		// The reason comes from the exception type rather than a constructor argument. An expired
		// secret counts as a failed result, while success within the expiry period counts as
		// success.
		Assert.Same(AccessTokenValidationResult.FAILED_SECRET_EXPIRED, expired.getReason());
		Assert.False(expired.getReason().isSuccess());
		Assert.True(AccessTokenValidationResult.SUCCESS_IN_EXPIRY_PERIOD.isSuccess());
		Assert.Null(new AccessTokenRequiredException("required", "source", null).getToken());

		DesktopUnavailableException desktop = new DesktopUnavailableException(DesktopUnavailableErrorType.WORKSTATION_IN_MAINTENANCE);
		Assert.Equal("Desktop unavailable", desktop.Message);
		Assert.Same(DesktopUnavailableErrorType.WORKSTATION_IN_MAINTENANCE, desktop.getErrorType());
		Assert.Equal("app1", new PolicyException(PolicyException.LaunchDisallowed, "app1").getResourceId());
		Assert.Equal("app2", new NoSuchResourceException("none", "app2").getResourceId());
		Assert.Equal("Session Limit Exceeded", new SessionLimitExceededException().Message);
		Assert.Same(LaunchConversionErrorType.UNSUPPORTED_ACCESS_TOKEN, new LaunchConversionException("token", LaunchConversionErrorType.UNSUPPORTED_ACCESS_TOKEN).getErrorType());
		Assert.Equal("bad", new com.obrotro.wing.config.ConfigurationException(new com.obrotro.wing.util.LocalizableString("bad")).Message);
		RetryRequiredException retry = new RetryRequiredException(null);
		// With a null message the exception falls back to its default text and a retry delay hint
		// of 0.
		Assert.Equal("Retry required Exception", retry.Message);
		Assert.Equal(0, retry.getRetryDelayHint());

		AccessTokenValidity validity = new AccessTokenValidity(AccessTokenValidationResult.SUCCESS_IN_EXPIRY_PERIOD);
		validity.setPasswordWarningRequired(true);
		validity.setDaysUntilPasswordExpiry(3);
		Assert.Equal("result=SUCCESS_IN_EXPIRY_PERIOD,showExpiryWarning=true,daysUntilExpiry=3", validity.ToString());
		// Left unset, the warning flag stays false and days until expiry reads -1.
		Assert.Equal("result=FAILED,showExpiryWarning=false,daysUntilExpiry=-1", new AccessTokenValidity(AccessTokenValidationResult.FAILED).ToString());
	}

	[Fact]
	public void ResolutionsComeFromAResolvableCause()
	{
		DesktopUnavailableException desktop = new DesktopUnavailableException(DesktopUnavailableErrorType.NO_AVAILABLE_WORKSTATION, new SourceUnavailableException("down", new RestartNeeded()));
		// The resolution sits two causes down, under SourceUnavailableException, so the lookup
		// passes through a cause that offers none itself.
		Assert.Equal(new[] {ErrorResolution.RESTART_DESKTOP}, desktop.getSuggestedResolutions());
		Assert.True(desktop.hasSuggestedResolution(ErrorResolution.RESTART_DESKTOP));
		SourceIOException plain = new SourceIOException("io", new java.lang.Exception("cause"));
		// A cause chain with no resolvable exception yields null rather than an empty array.
		Assert.Null(plain.getSuggestedResolutions());
		Assert.False(plain.hasSuggestedResolution(ErrorResolution.RESTART_DESKTOP));
		Assert.Null(new ResourceUnavailableException("gone", "app").getSuggestedResolutions());
	}

	[Fact]
	public void StackTraceAddsTheRootCause()
	{
		StringWriter writer = new StringWriter();
		new SourceIOException("outer", new java.lang.IllegalStateException("inner")).printStackTrace(new java.io.PrintWriter(writer));
		Assert.StartsWith("com.obrotro.wing.SourceIOException: outer", writer.ToString());
		Assert.Contains("Root cause: java.lang.IllegalStateException: inner", writer.ToString());
		writer = new StringWriter();
		// Both the PrintWriter and the PrintStream overloads add the root cause line. The cause
		// here has no message, so its default text "Source Io Exception" appears.
		new ResourceUseException("use", "app", new SourceIOException()).printStackTrace(new java.io.PrintStream(writer));
		Assert.StartsWith("com.obrotro.wing.ResourceUseException: use", writer.ToString());
		Assert.Contains("Root cause: com.obrotro.wing.SourceIOException: Source Io Exception", writer.ToString());
		writer = new StringWriter();
		new ResourceUseException("use", "app").printStackTrace(new java.io.PrintStream(writer));
		// With no cause, no root cause line is written.
		Assert.DoesNotContain("Root cause", writer.ToString());
	}
}
