// Stand-in for Electron, the host program that shows ZALRALIO in a desktop window (its npm package
// downloads a binary, which can not be had here). Written from what the program sends through
// ElectronNET.API 13.5.1: a socket.io server that starts the built program as the host does
// (/electronPort=<socket port> /electronWebPort=<web port>), answers the events the program's
// calls emit, and writes each window, dialog and quit as one line starting with "electron:".
//   usage: node main.js [path to the built program] [arguments for the program...]
'use strict';

const childProcess = require('child_process');
const http = require('http');
const net = require('net');
const path = require('path');

const DEFAULT_PROGRAM = path.join(__dirname, '..', '..', 'src', 'ZALRALIO', 'bin', 'Debug', 'net10.0', 'ZALRALIO');

const programPath = path.resolve(process.argv[2] || DEFAULT_PROGRAM);
const programArguments = process.argv.slice(3);

let program = null;
let windowsCount = 0;
let isQuitting = false;
const beforeQuitIds = [];

function record(line) {
    console.log('electron: ' + line);
}

function freePort() {
    return new Promise((resolve) => {
        const server = net.createServer();
        server.listen(0, '127.0.0.1', () => {
            const port = server.address().port;
            server.close(() => resolve(port));
        });
    });
}

/**
 * Ends the program as the host does on quit; the stand-in ends once the program has.
 */
function endProgram() {
    if (program && !program.killed && program.exitCode === null) {
        record('quit: ending the program');
        program.kill('SIGTERM');
    }
}

function onConnection(socket) {
    record('program connected');

    socket.use((packet, next) => {
        console.log('electron: event ' + packet[0]);
        next();
    });

    socket.on('createBrowserWindow', (options, loadUrl) => {
        windowsCount++;
        record(`window ${windowsCount} ${loadUrl} ${JSON.stringify(options)}`);
        socket.emit('BrowserWindowCreated', windowsCount);
    });

    socket.on('showErrorBox', (title, content) => {
        record(`errorBox "${title}": ${content}`);
    });

    // The reply carries the pressed button (the first) and the checkbox state.
    socket.on('showMessageBox', (...args) => {
        const options = args.find((arg) => arg && typeof arg === 'object' && 'message' in arg) || {};
        const guid = typeof args[args.length - 1] === 'string' ? args[args.length - 1] : '';
        record(`messageBox "${options.title}": ${options.message}`);
        socket.emit('showMessageBoxComplete' + guid, [0, false]);
    });

    socket.on('register-app-before-quit-event', (id) => {
        beforeQuitIds.push(id);
    });

    socket.on('appReleaseSingleInstanceLock', () => {
        record('releaseSingleInstanceLock');
    });

    // The first quit is held back, as Electron's before-quit is by the program's handler, which
    // ends in appExit or another appQuit.
    socket.on('appQuit', () => {
        if (!isQuitting && beforeQuitIds.length > 0) {
            isQuitting = true;
            record('quit: before-quit');
            beforeQuitIds.forEach((id) => socket.emit('app-before-quit' + id));
        } else {
            endProgram();
        }
    });

    socket.on('appExit', () => endProgram());
}

async function main() {
    const server = http.createServer();
    const io = require('socket.io')(server);
    io.on('connection', onConnection);
    await new Promise((resolve) => server.listen(0, '127.0.0.1', resolve));

    const socketPort = server.address().port;
    const webPort = await freePort();
    record(`starting ${programPath} socket port ${socketPort} web port ${webPort}`);

    program = childProcess.spawn(programPath, [`/electronPort=${socketPort}`, `/electronWebPort=${webPort}`, ...programArguments],
        { cwd: path.dirname(programPath), stdio: 'inherit' });
    record(`program started, pid ${program.pid}`);
    program.on('exit', (code, signal) => {
        record(`program exited (${signal || code})`);
        process.exit(0);
    });
    ['SIGINT', 'SIGTERM'].forEach((signal) => process.on(signal, endProgram));
}

main();
