@echo off
certutil -user -delstore Root BelleTec
