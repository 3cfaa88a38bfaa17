# Stand-in for the PowerShell engine, its other half: run by pwsh with a request file (JSON: the
# runspace's variables and the pipeline's commands) and a result file to write (JSON: the output
# objects with their properties, the non-terminating errors, or the terminating error).
param([string]$RequestPath, [string]$ResultPath)

$request = Get-Content -Raw -Encoding UTF8 $RequestPath | ConvertFrom-Json
$runspace = [runspacefactory]::CreateRunspace()
$runspace.Open()
foreach ($variable in $request.Variables) {
    $value = if ($variable.IsArray) { [string[]]@($variable.Values) } else { $variable.Value }
    $runspace.SessionStateProxy.SetVariable($variable.Name, $value)
}
$shell = [powershell]::Create()
$shell.Runspace = $runspace
foreach ($command in $request.Commands) {
    if ($command.IsScript) { [void]$shell.AddScript($command.Text) } else { [void]$shell.AddCommand($command.Text) }
}

$result = [ordered]@{ Objects = @(); Errors = @(); TerminatingError = $null }
try {
    $output = $shell.Invoke()
    $result.Objects = @(foreach ($item in $output) {
        if ($null -eq $item) { continue }
        [ordered]@{
            Text = $item.PSObject.ToString()
            Members = @(foreach ($property in $item.PSObject.Properties) {
                $value = $null
                try { $value = $property.Value } catch { }
                [ordered]@{ Name = $property.Name; Value = if ($null -eq $value) { $null } else { $value.ToString() } }
            })
        }
    })
    $result.Errors = @(foreach ($errorRecord in $shell.Streams.Error) { $errorRecord.ToString() })
}
catch {
    $exception = $_.Exception
    while ($exception -is [System.Management.Automation.MethodInvocationException] -and $exception.InnerException) { $exception = $exception.InnerException }
    $result.TerminatingError = $exception.Message
}
$runspace.Close()
$result | ConvertTo-Json -Depth 5 -Compress | Set-Content -Encoding UTF8 -NoNewline $ResultPath
